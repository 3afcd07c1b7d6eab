using System.Collections.Generic;

namespace Load
{
    /// <summary>
    /// Danh sách cột (tên thuộc tính, tiêu đề, độ rộng, chỉ đọc, hiển thị) của các bảng.
    /// </summary>
    public static class ListColumn
    {
        #region Tĩnh tải sàn, tường

        public static List<Column> colTinhTaiSan = new List<Column>()
        {
            new Column("MaTT", "Mã", 50, true, false),
            new Column("TenTT", "Tên tĩnh tải", 200),
            new Column("KyHieu", "Ký hiệu", 60),
            new Column("TaiTrongTieuChuan", "Tải tiêu chuẩn\n(daN/m2)", 90, true),
            new Column("TaiTrongTinhToan", "Tải tính toán\n(daN/m2)", 90, true),
        };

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

        public static List<Column> colTaiTuong = new List<Column>()
        {
            new Column("MaTT", "Mã", 50, true, false),
            new Column("TenTT", "Tên tĩnh tải", 200),
            new Column("KyHieu", "Ký hiệu", 60),
            new Column("TaiTrongTieuChuan", "Tải tiêu chuẩn\n(daN/m2)", 90, true),
            new Column("TaiTrongTinhToan", "Tải tính toán\n(daN/m2)", 90, true),
        };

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
    }
}
