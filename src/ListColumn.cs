/*
 * Defines the column layouts of the program's data grids as static lists, one per table, grouped
 * by topic. Each Column entry gives a row property name, a header whose \n splits it into lines
 * with the unit in parentheses, a width, and optionally the read-only and visible flags named in
 * the class summary; shorter entries leave those to the Column constructor. The lists are built
 * once by static initializers and, as public static fields, are shared by every grid that uses
 * them, so changing one list changes it everywhere.
 */
using System.Collections.Generic;

namespace Load
{
    /// <summary>
    /// Danh sách cột (tên thuộc tính, tiêu đề, độ rộng, chỉ đọc, hiển thị) của các bảng.
    /// </summary>
    public static class ListColumn
    {
        #region Tĩnh tải sàn, tường

        /// <summary>
        /// Floor dead-load table: the code column is read-only and hidden, name and symbol are
        /// editable, and both load columns, in daN/m2, are read-only.
        /// </summary>
        public static List<Column> colTinhTaiSan = new List<Column>()
        {
            new Column("MaTT", "Mã", 50, true, false),
            new Column("TenTT", "Tên tĩnh tải", 200),
            new Column("KyHieu", "Ký hiệu", 60),
            new Column("TaiTrongTieuChuan", "Tải tiêu chuẩn\n(daN/m2)", 90, true),
            new Column("TaiTrongTinhToan", "Tải tính toán\n(daN/m2)", 90, true),
        };

        /// <summary>
        /// Material layers: thickness is in mm and unit weight in daN/m3, so a 20 mm layer at 1800
        /// daN/m3 corresponds to 0.02 × 1800 = 36 daN/m2 of standard load. Only the factored load
        /// is read-only here, while the floor table locks both load columns.
        /// </summary>
        public static List<Column> colLopVatLieu = new List<Column>()
        {
            new Column("MaLVL", "Mã", 50, true, false),
            new Column("TenLVL", "Lớp vật liệu", 200),
            new Column("ChieuDay", "Chiều dày\n(mm)", 70),
            new Column("TrongLuongRieng", "Trọng lượng riêng\n(daN/m3)", 90),
            new Column("TaiTrongTieuChuan", "Tải tiêu chuẩn\n(daN/m2)", 90),
            new Column("HeSoVuotTai", "Hệ số vượt tải", 70),
            new Column("TaiTrongTinhToan", "Tải tính toán\n(daN/m2)", 90, true),
        };

        /// <summary>
        /// Wall dead-load table with entries identical to colTinhTaiSan; it is a separate list
        /// object, so editing one leaves the other untouched.
        /// </summary>
        public static List<Column> colTaiTuong = new List<Column>()
        {
            new Column("MaTT", "Mã", 50, true, false),
            new Column("TenTT", "Tên tĩnh tải", 200),
            new Column("KyHieu", "Ký hiệu", 60),
            new Column("TaiTrongTieuChuan", "Tải tiêu chuẩn\n(daN/m2)", 90, true),
            new Column("TaiTrongTinhToan", "Tải tính toán\n(daN/m2)", 90, true),
        };

        /// <summary>
        /// Wall loads per running metre relate to an area load by the wall height, so 100 daN/m2
        /// over 3.3 m is 330 daN/m. Height and the opening factor are the only editable columns;
        /// all four load columns are read-only.
        /// </summary>
        public static List<Column> colChieuCaoTuong = new List<Column>()
        {
            new Column("ChieuCao", "Chiều cao\n(m)", 70),
            new Column("TaiTrongTieuChuan", "Tải tiêu chuẩn\n(daN/m)", 90, true),
            new Column("TaiTrongTinhToan", "Tải tính toán\n(daN/m)", 90, true),
            new Column("HeSoCua", "Hệ số cửa", 60),
            new Column("TaiTrongTieuChuanKeDenHeSoCua", "Tải tiêu chuẩn kể đến cửa\n(daN/m)", 110, true),
            new Column("TaiTrongTinhToanKeDenHeSoCua", "Tải tính toán kể đến cửa\n(daN/m)", 110, true),
        };

        #endregion

        #region Hoạt tải

        /// <summary>
        /// Live-load columns bound to HoatTai, so each first argument must stay spelled exactly as
        /// its property. STT is read-only, the clause reference column is read-only and hidden, and
        /// among the load columns only the factored load is locked.
        /// </summary>
        public static List<Column> colHoatTai = new List<Column>()
        {
            new Column("MaHT", "Mã", 50, true, false),
            new Column("STT", "STT", 40, true),
            new Column("PhongChucNang", "Phòng chức năng", 250),
            new Column("MucTieuChuan", "Mục TCVN 2737", 60, true, false),
            new Column("TaiTrongTieuChuanDaiHan", "Tải tiêu chuẩn\nphần dài hạn\n(daN/m2)", 90),
            new Column("TaiTrongTieuChuanToanPhan", "Tải tiêu chuẩn\ntoàn phần\n(daN/m2)", 90),
            new Column("HeSoVuotTai", "Hệ số vượt tải", 70),
            new Column("TaiTrongTinhToan", "Tải tính toán\n(daN/m2)", 90, true),
        };

        #endregion

        #region Thép dầm, thép cột

        /// <summary>
        /// Beam reinforcement table with 35 columns, B and H in mm, M in T.m and Q in T. Only the
        /// bar counts and diameters n1 to n3 and D1 to D3 (n3 and D3 being the second layer), the
        /// stirrup counts and diameters, and the chosen spacing Schon are editable; every other
        /// column, including all check columns, is read-only.
        /// </summary>
        public static List<Column> colThepDam = new List<Column>()
        {
            new Column("Tang", "Tầng", 60, true),
            new Column("TenDam", "Tên dầm", 60, true),
            new Column("PhanTu", "Phần tử", 60, true),
            new Column("B", "B\n(mm)", 50, true),
            new Column("H", "H\n(mm)", 50, true),
            new Column("ViTri", "Vị trí", 50, true),
            new Column("ToHop", "Tổ hợp", 80, true),
            new Column("M", "M\n(T.m)", 60, true),
            new Column("Q", "Q\n(T)", 60, true),
            new Column("AmPhaM", "αm", 50, true),
            new Column("Xi", "ξ", 50, true),
            new Column("XiBeHonXiR", "ξ ≤ ξR", 60, true),
            new Column("a", "a\n(mm)", 50, true),
            new Column("Att", "Att\n(mm2)", 60, true),
            new Column("n1", "n1", 40),
            new Column("D1", "Φ1", 40),
            new Column("n2", "n2", 40),
            new Column("D2", "Φ2", 40),
            new Column("n3", "n3\n(lớp 2)", 45),
            new Column("D3", "Φ3\n(lớp 2)", 45),
            new Column("Atk", "Atk\n(mm2)", 60, true),
            new Column("HamLuongCotThep", "μ\n(%)", 50, true),
            new Column("CheckThepDoc", "Kiểm tra\nthép dọc", 70, true),
            new Column("n1dai", "n đai 1", 45),
            new Column("D1dai", "Φ đai 1", 45),
            new Column("n2dai", "n đai 2", 45),
            new Column("D2dai", "Φ đai 2", 45),
            new Column("Schon", "s chọn\n(mm)", 50),
            new Column("Sct", "s cấu tạo\n(mm)", 60, true),
            new Column("Qbt", "0.3Rb.b.h0\n(T)", 70, true),
            new Column("QbQsw", "Qb + Qsw\n(T)", 70, true),
            new Column("KhaNangChiuCatBeTong", "Q ≤ 0.3Rb.b.h0", 80, true),
            new Column("TietDienNghiengChiuCat", "Q ≤ Qb + Qsw", 80, true),
            new Column("DieuKienCauTao", "Cấu tạo\nthép đai", 70, true),
            new Column("CheckThepDai", "Kiểm tra\nthép đai", 70, true),
        };

        /// <summary>
        /// Beam element list: ID and TenDam are hidden and Tang is shown. colPhanTuCuaDam uses the
        /// same four properties but hides Tang and shows TenDam instead.
        /// </summary>
        public static List<Column> colPhanTu = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Name", "Phần tử", 70, true),
            new Column("Tang", "Tầng", 70, true),
            new Column("TenDam", "Tên dầm", 70, true, false),
        };

        /// <summary>
        /// Same properties as colPhanTu with the storey hidden and the beam name shown; all four
        /// columns are read-only.
        /// </summary>
        public static List<Column> colPhanTuCuaDam = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Name", "Phần tử", 70, true),
            new Column("Tang", "Tầng", 70, true, false),
            new Column("TenDam", "Tên dầm", 70, true),
        };

        /// <summary>
        /// Beam name list: only Name is visible, with ID and Tang carried as hidden read-only
        /// columns.
        /// </summary>
        public static List<Column> colTenDam = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Name", "Tên dầm", 110, true),
            new Column("Tang", "Tầng", 70, true, false),
        };

        /// <summary>
        /// Column reinforcement table; Lox and Loy in m plus the bar count n1 and diameter D1 are
        /// editable, and all other columns, including the Cx/Cy ratio check and Test, are
        /// read-only. The n1 and D1 properties are headed simply n and Φ.
        /// </summary>
        public static List<Column> colThepCot = new List<Column>()
        {
            new Column("Tang", "Tầng", 60, true),
            new Column("TenCot", "Tên cột", 60, true),
            new Column("PhanTu", "Phần tử", 60, true),
            new Column("Cx", "Cx\n(mm)", 50, true),
            new Column("Cy", "Cy\n(mm)", 50, true),
            new Column("Lox", "Lox\n(m)", 50),
            new Column("Loy", "Loy\n(m)", 50),
            new Column("ViTri", "Vị trí\n(m)", 50, true),
            new Column("ToHop", "Tổ hợp", 80, true),
            new Column("N", "N\n(T)", 60, true),
            new Column("Mx", "Mx\n(T.m)", 60, true),
            new Column("My", "My\n(T.m)", 60, true),
            new Column("CxChiaCy", "0.5 ≤ Cx/Cy ≤ 2", 80, true),
            new Column("Att", "Att\n(mm2)", 60, true),
            new Column("n1", "n", 40),
            new Column("D1", "Φ", 40),
            new Column("Atk", "Atk\n(mm2)", 60, true),
            new Column("HamLuongCotThep", "μ\n(%)", 50, true),
            new Column("a", "a\n(mm)", 50, true),
            new Column("Test", "Kiểm tra", 70, true),
        };

        /// <summary>
        /// Column element list with Tang and TenCot both hidden, so only Name shows beside the
        /// hidden ID.
        /// </summary>
        public static List<Column> colPhanTuCot = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Name", "Phần tử", 70, true),
            new Column("Tang", "Tầng", 70, true, false),
            new Column("TenCot", "Tên cột", 70, true, false),
        };

        /// <summary>
        /// Like colPhanTuCot but with TenCot visible, mirroring the colPhanTu and colPhanTuCuaDam
        /// pair for beams.
        /// </summary>
        public static List<Column> colPhanTuCuaCot = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Name", "Phần tử", 70, true),
            new Column("Tang", "Tầng", 70, true, false),
            new Column("TenCot", "Tên cột", 70, true),
        };

        // Dùng cả cho bảng tên móng (frmThemMongDon): chỉ ID và Name.
        public static List<Column> colTenCot = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Name", "Tên", 110, true),
        };

        #endregion

        #region Thép sàn

        /// <summary>
        /// Slab reinforcement table; H, M, D1 and a1 are editable. The properties a and a1 share
        /// the header a (mm): a, after M, is read-only, while a1 follows the bar diameter and can
        /// be edited.
        /// </summary>
        public static List<Column> colThepSan = new List<Column>()
        {
            new Column("Phuong", "Phương", 60, true),
            new Column("ViTri", "Vị trí", 80, true),
            new Column("B", "B\n(mm)", 60, true),
            new Column("H", "H\n(mm)", 60),
            new Column("M", "M\n(T.m)", 60),
            new Column("a", "a\n(mm)", 60, true),
            new Column("Ho", "Ho\n(mm)", 60, true),
            new Column("ampha", "αm", 60, true),
            new Column("zeta", "ζ", 60, true),
            new Column("Att", "Att\n(mm2)", 70, true),
            new Column("D1", "Φ\n(mm)", 50),
            new Column("a1", "a\n(mm)", 50),
            new Column("Atk", "Atk\n(mm2)", 70, true),
            new Column("HamLuongCotThep", "μ\n(%)", 60, true),
            new Column("Check", "Kiểm tra", 70, true),
        };

        /// <summary>
        /// Slab name list where only Name is visible; the other fifteen columns are hidden and
        /// read-only, carrying one concrete set (IDBetong, μmin, abv, Rb, Eb) and two steel sets of
        /// ID, μmax, ξR, Rs and Es, the second suffixed 10.
        /// </summary>
        public static List<Column> colTenSan = new List<Column>()
        {
            new Column("Name", "Tên sàn", 150, true),
            new Column("IDBetong", "IDBetong", 50, true, false),
            new Column("HamLuongCotThepMin", "μmin", 50, true, false),
            new Column("abv", "abv", 50, true, false),
            new Column("Rb", "Rb", 50, true, false),
            new Column("Eb", "Eb", 50, true, false),
            new Column("IDThep", "IDThep", 50, true, false),
            new Column("HamLuongCotThepMax", "μmax", 50, true, false),
            new Column("XiR", "ξR", 50, true, false),
            new Column("Rs", "Rs", 50, true, false),
            new Column("Es", "Es", 50, true, false),
            new Column("IDThep10", "IDThep10", 50, true, false),
            new Column("HamLuongCotThepMax10", "μmax10", 50, true, false),
            new Column("XiR10", "ξR10", 50, true, false),
            new Column("Rs10", "Rs10", 50, true, false),
            new Column("Es10", "Es10", 50, true, false),
        };

        #endregion

        #region Tải gió, động đất

        /// <summary>
        /// Static wind as concentrated storey loads over KichThuocTang rows, listing all 28 of its
        /// properties in declaration order. Storey name, storey height, Lx and Ly are editable;
        /// elevations, coefficients, the push and suction loads Wd and Wh, and the forces Tx and Ty
        /// are read-only; every field from HeSoApLucDong on is hidden.
        /// </summary>
        public static List<Column> colGioTinhTaiTapTrung = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Ten", "Tầng", 100),
            new Column("Story", "Story", 100, true, false),
            new Column("ChieuCaoTang", "Chiều cao tầng\n(m)", 80),
            new Column("CaoDo", "Cao độ\n(m)", 70, true),
            new Column("Z", "Z\n(m)", 70, true),
            new Column("K", "K", 70, true),
            new Column("H", "H\n(m)", 70, true),
            new Column("Lx", "Lx\n(m)", 70),
            new Column("Ly", "Ly\n(m)", 70),
            new Column("Wd", "Wđẩy\n(T/m)", 80, true),
            new Column("Wh", "Whút\n(T/m)", 80, true),
            new Column("Tx", "Tx\n(T)", 80, true),
            new Column("Ty", "Ty\n(T)", 80, true),
            new Column("HeSoApLucDong", "ζ", 70, true, false),
            new Column("Xcm", "Xcm", 70, true, false),
            new Column("Ycm", "Ycm", 70, true, false),
            new Column("Xcr", "Xcr", 70, true, false),
            new Column("Ycr", "Ycr", 70, true, false),
            new Column("M", "M", 70, true, false),
            new Column("Wpj", "Wpj", 70, true, false),
            new Column("Wpjx", "Wpjx", 70, true, false),
            new Column("Wpjy", "Wpjy", 70, true, false),
            new Column("Yji2Mj", "Yji2Mj", 70, true, false),
            new Column("YjiWFj", "YjiWFj", 70, true, false),
            new Column("Yji", "Yji", 70, true, false),
            new Column("WFj", "WFj", 70, true, false),
            new Column("Tj", "Tj", 70, true, false),
        };

        /// <summary>
        /// Same 28 properties as colGioTinhTaiTapTrung, but Lx and Ly carry an explicit false
        /// read-only flag and are hidden, and Tx and Ty are hidden too, leaving Wd and Wh in T/m as
        /// the visible loads.
        /// </summary>
        public static List<Column> colGioTinhTaiPhanBo = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Ten", "Tầng", 100),
            new Column("Story", "Story", 100, true, false),
            new Column("ChieuCaoTang", "Chiều cao tầng\n(m)", 80),
            new Column("CaoDo", "Cao độ\n(m)", 70, true),
            new Column("Z", "Z\n(m)", 70, true),
            new Column("K", "K", 70, true),
            new Column("H", "H\n(m)", 70, true),
            new Column("Lx", "Lx\n(m)", 70, false, false),
            new Column("Ly", "Ly\n(m)", 70, false, false),
            new Column("Wd", "Wđẩy\n(T/m)", 80, true),
            new Column("Wh", "Whút\n(T/m)", 80, true),
            new Column("Tx", "Tx\n(T)", 80, true, false),
            new Column("Ty", "Ty\n(T)", 80, true, false),
            new Column("HeSoApLucDong", "ζ", 70, true, false),
            new Column("Xcm", "Xcm", 70, true, false),
            new Column("Ycm", "Ycm", 70, true, false),
            new Column("Xcr", "Xcr", 70, true, false),
            new Column("Ycr", "Ycr", 70, true, false),
            new Column("M", "M", 70, true, false),
            new Column("Wpj", "Wpj", 70, true, false),
            new Column("Wpjx", "Wpjx", 70, true, false),
            new Column("Wpjy", "Wpjy", 70, true, false),
            new Column("Yji2Mj", "Yji2Mj", 70, true, false),
            new Column("YjiWFj", "YjiWFj", 70, true, false),
            new Column("Yji", "Yji", 70, true, false),
            new Column("WFj", "WFj", 70, true, false),
            new Column("Tj", "Tj", 70, true, false),
        };

        /// <summary>
        /// Dynamic wind view of the same rows: every column is read-only, the static columns from Z
        /// through Ycr are hidden, and M (headed Mj, T.s2/m), Wpj, Yji2Mj, YjiWFj, Yji, WFj and Tj
        /// are shown, while Wpjx and Wpjy stay hidden.
        /// </summary>
        public static List<Column> colGioDong = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Ten", "Tầng", 100, true),
            new Column("Story", "Story", 100, true, false),
            new Column("ChieuCaoTang", "Chiều cao tầng\n(m)", 80, true),
            new Column("CaoDo", "Cao độ\n(m)", 70, true),
            new Column("Z", "Z\n(m)", 70, true, false),
            new Column("K", "K", 70, true, false),
            new Column("H", "H\n(m)", 70, true, false),
            new Column("Lx", "Lx\n(m)", 70, true, false),
            new Column("Ly", "Ly\n(m)", 70, true, false),
            new Column("Wd", "Wđẩy\n(T/m)", 80, true, false),
            new Column("Wh", "Whút\n(T/m)", 80, true, false),
            new Column("Tx", "Tx\n(T)", 80, true, false),
            new Column("Ty", "Ty\n(T)", 80, true, false),
            new Column("HeSoApLucDong", "ζ", 70, true, false),
            new Column("Xcm", "Xcm", 70, true, false),
            new Column("Ycm", "Ycm", 70, true, false),
            new Column("Xcr", "Xcr", 70, true, false),
            new Column("Ycr", "Ycr", 70, true, false),
            new Column("M", "Mj\n(T.s2/m)", 80, true),
            new Column("Wpj", "Wpj\n(T)", 80, true),
            new Column("Wpjx", "Wpjx", 70, true, false),
            new Column("Wpjy", "Wpjy", 70, true, false),
            new Column("Yji2Mj", "Yji^2*Mj", 90, true),
            new Column("YjiWFj", "Yji*WFj", 90, true),
            new Column("Yji", "Yji", 90, true),
            new Column("WFj", "WFj\n(T)", 80, true),
            new Column("Tj", "Tj\n(T)", 80, true),
        };

        /// <summary>
        /// Storey summary view: all columns read-only, H hidden, the static wind results,
        /// HeSoApLucDong, the coordinates Xcm, Ycm, Xcr and Ycr in m, and M shown, with every field
        /// from Wpj to Tj hidden.
        /// </summary>
        public static List<Column> colThongTinCacTang = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Ten", "Tầng", 100, true),
            new Column("Story", "Story", 100, true, false),
            new Column("ChieuCaoTang", "Chiều cao tầng\n(m)", 80, true),
            new Column("CaoDo", "Cao độ\n(m)", 70, true),
            new Column("Z", "Z\n(m)", 70, true),
            new Column("K", "K", 70, true),
            new Column("H", "H\n(m)", 70, true, false),
            new Column("Lx", "Lx\n(m)", 70, true),
            new Column("Ly", "Ly\n(m)", 70, true),
            new Column("Wd", "Wđẩy\n(T/m)", 80, true),
            new Column("Wh", "Whút\n(T/m)", 80, true),
            new Column("Tx", "Tx\n(T)", 80, true),
            new Column("Ty", "Ty\n(T)", 80, true),
            new Column("HeSoApLucDong", "ζ", 70, true),
            new Column("Xcm", "Xcm\n(m)", 70, true),
            new Column("Ycm", "Ycm\n(m)", 70, true),
            new Column("Xcr", "Xcr\n(m)", 70, true),
            new Column("Ycr", "Ycr\n(m)", 70, true),
            new Column("M", "M\n(T.s2/m)", 80, true),
            new Column("Wpj", "Wpj", 70, true, false),
            new Column("Wpjx", "Wpjx", 70, true, false),
            new Column("Wpjy", "Wpjy", 70, true, false),
            new Column("Yji2Mj", "Yji2Mj", 70, true, false),
            new Column("YjiWFj", "YjiWFj", 70, true, false),
            new Column("Yji", "Yji", 70, true, false),
            new Column("WFj", "WFj", 70, true, false),
            new Column("Tj", "Tj", 70, true, false),
        };

        /// <summary>
        /// Vibration mode table, all read-only: period T in s and frequency f in Hz per mode, where
        /// f = 1/T, so T = 0.5 s pairs with f = 2 Hz. The Greek headers label the properties
        /// Epsilon, HeSoDongLuc, Psi_x and Psi_y.
        /// </summary>
        public static List<Column> colDangDaoDong = new List<Column>()
        {
            new Column("Mode", "Mode", 60, true),
            new Column("T", "Chu kỳ T\n(s)", 80, true),
            new Column("f", "Tần số f\n(Hz)", 80, true),
            new Column("Epsilon", "ε", 80, true),
            new Column("HeSoDongLuc", "ξ", 80, true),
            new Column("UX", "UX", 80, true),
            new Column("UY", "UY", 80, true),
            new Column("PhuongDaoDong", "Phương", 70, true),
            new Column("Psi_x", "Ψx", 80, true),
            new Column("Psi_y", "Ψy", 80, true),
        };

        /// <summary>
        /// Per-storey, per-mode table, all read-only; its property names (Yx, Wfjx, XjWfj, XXjMj
        /// and so on) differ from the header text (Yjix, WFjx, Yjix*WFjx, Yjix^2*Mj), so binding
        /// names must be read from the first argument, not the header.
        /// </summary>
        public static List<Column> colDichChuyenNgangTiDoi = new List<Column>()
        {
            new Column("Story", "Tầng", 100, true),
            new Column("Mode", "Mode", 60, true),
            new Column("Diaphragm", "Diaphragm", 80, true),
            new Column("Yx", "Yjix", 80, true),
            new Column("Yy", "Yjiy", 80, true),
            new Column("Wfjx", "WFjx\n(T)", 80, true),
            new Column("Wfjy", "WFjy\n(T)", 80, true),
            new Column("XjWfj", "Yjix*WFjx", 90, true),
            new Column("YjWfj", "Yjiy*WFjy", 90, true),
            new Column("XXjMj", "Yjix^2*Mj", 90, true),
            new Column("YYjMj", "Yjiy^2*Mj", 90, true),
        };

        /// <summary>
        /// Earthquake response spectrum shown as read-only pairs of period T in s and spectral
        /// value Sd(T) in m/s2.
        /// </summary>
        public static List<Column> colPhoDongDat = new List<Column>()
        {
            new Column("T", "Chu kỳ T\n(s)", 90, true),
            new Column("S", "Sd(T)\n(m/s2)", 90, true),
        };

        #endregion

        #region Móng đơn

        /// <summary>
        /// Soil layer table: STT and the depth DoSau are read-only and the other eight columns
        /// editable, with γ and γbh in T/m3, c and E in T/m2 and φ in degrees.
        /// </summary>
        public static List<Column> colDiaChat = new List<Column>()
        {
            new Column("STT", "STT", 40, true),
            new Column("Lop", "Lớp đất", 250),
            new Column("ChieuDay", "Chiều dày\n(m)", 70),
            new Column("DoSau", "Độ sâu\n(m)", 70, true),
            new Column("TrongLuongRieng", "γ\n(T/m3)", 60),
            new Column("GocMaSatTrong", "φ\n(độ)", 60),
            new Column("LucDinh", "c\n(T/m2)", 60),
            new Column("E", "E\n(T/m2)", 70),
            new Column("DatThamNuoc", "Đất thấm nước", 70),
            new Column("DungTrongBaoHoa", "γbh\n(T/m3)", 60),
        };

        /// <summary>
        /// Footing force table, all read-only: N, Qx and Qy in T and Mx and My in T.m, per footing,
        /// point and load combination.
        /// </summary>
        public static List<Column> colMongDon = new List<Column>()
        {
            new Column("TenMong", "Tên móng", 80, true),
            new Column("Point", "Point", 60, true),
            new Column("ToHop", "Tổ hợp", 120, true),
            new Column("N", "N\n(T)", 70, true),
            new Column("Mx", "Mx\n(T.m)", 70, true),
            new Column("My", "My\n(T.m)", 70, true),
            new Column("Qx", "Qx\n(T)", 70, true),
            new Column("Qy", "Qy\n(T)", 70, true),
        };

        /// <summary>
        /// Reuses the N, Mx, My, Qx and Qy property names of colMongDon but heads them as standard
        /// (tc) values, then adds read-only soil pressures Ptb, P1 to P4, Pmax, Pmin and Pgl in
        /// T/m2.
        /// </summary>
        public static List<Column> colMongDonNoiLucTieuChuan = new List<Column>()
        {
            new Column("TenMong", "Tên móng", 80, true),
            new Column("Point", "Point", 60, true),
            new Column("ToHop", "Tổ hợp", 120, true),
            new Column("N", "Ntc\n(T)", 70, true),
            new Column("Mx", "Mtcx\n(T.m)", 70, true),
            new Column("My", "Mtcy\n(T.m)", 70, true),
            new Column("Qx", "Qtcx\n(T)", 70, true),
            new Column("Qy", "Qtcy\n(T)", 70, true),
            new Column("Ptb", "Ptb\n(T/m2)", 70, true),
            new Column("P1", "P1\n(T/m2)", 70, true),
            new Column("P2", "P2\n(T/m2)", 70, true),
            new Column("P3", "P3\n(T/m2)", 70, true),
            new Column("P4", "P4\n(T/m2)", 70, true),
            new Column("Pmax", "Ptcmax\n(T/m2)", 70, true),
            new Column("Pmin", "Ptcmin\n(T/m2)", 70, true),
            new Column("Pgl", "Pgl\n(T/m2)", 70, true),
        };

        /// <summary>
        /// Settlement table, all read-only with ID hidden. The property _2ZichiaB starts with an
        /// underscore because a C# identifier cannot begin with the digit of 2zi/B; its header
        /// keeps the plain form.
        /// </summary>
        public static List<Column> colTinhLun = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("STTLop", "Lớp đất", 50, true),
            new Column("TrongLuongRieng", "γ\n(T/m3)", 60, true),
            new Column("hi", "hi\n(m)", 60, true),
            new Column("zi", "zi\n(m)", 60, true),
            new Column("LchiaB", "L/B", 60, true),
            new Column("_2ZichiaB", "2zi/B", 60, true),
            new Column("E", "E\n(T/m2)", 70, true),
            new Column("k", "ko", 60, true),
            new Column("SicmaGayLunZi", "σgli\n(T/m2)", 70, true),
            new Column("SicmaBanThanZi", "σbti\n(T/m2)", 70, true),
            new Column("Si", "Si\n(cm)", 60, true),
            new Column("NhanXet", "Nhận xét", 80, true),
        };

        /// <summary>
        /// Point-to-footing list: ID hidden, the point Name and TenMong shown, all read-only.
        /// </summary>
        public static List<Column> colPointMongDon = new List<Column>()
        {
            new Column("ID", "ID", 40, true, false),
            new Column("Name", "Point", 80, true),
            new Column("TenMong", "Tên móng", 80, true),
        };

        #endregion

        #region Téc nước mái

        /// <summary>
        /// Roof water tank loads: total weight in daN over slab area in m2 gives daN/m2, so 2000
        /// daN on 10 m2 is 200 daN/m2. Only the factored load column is read-only, and ID is
        /// hidden.
        /// </summary>
        public static List<Column> colTecNuocMai = new List<Column>()
        {
            new Column("ID", "ID", 50, true, false),
            new Column("LoaiTecNuoc", "Loại téc nước", 200),
            new Column("TrongLuongNuoc", "Tổng trọng lượng\n(daN)", 90),
            new Column("DienTichSan", "Diện tích sàn\n(m2)", 80),
            new Column("TaiTrongTieuChuan", "Tải tiêu chuẩn\n(daN/m2)", 90),
            new Column("HeSoVuotTai", "Hệ số vượt tải", 70),
            new Column("TaiTrongTinhToan", "Tải tính toán\n(daN/m2)", 90, true),
        };

        #endregion
    }
}
