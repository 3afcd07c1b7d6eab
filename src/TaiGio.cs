/*
 * Serializable bag of public fields for one set of inputs and results. Since there is no
 * constructor, each field gets its starting value inline. It holds scalar coefficients,
 * index-and-text pairs such as IDDangDiaHinh 2 with DangDiaHinh "C", and lists for modes and
 * per-story data.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace Load
{
    [Serializable]
    public class TaiGio
    {

        public double CDay = 0.8;

        public double CHut = 0.6;

        /// <summary>
        /// CTong is stored, not computed: its default 1.4 equals CDay 0.8 plus CHut 0.6, and
        /// changing either of those does not update it.
        /// </summary>
        public double CTong = 1.4;

        /// <summary>
        /// Each ID field and its text partner (IDDangDiaHinh and DangDiaHinh, IDHeSoDoTinCay and
        /// HeSoDoTinCay, IDDangCongTrinh and DangCongTrinh) are separate fields, so code that
        /// changes one must also update the other; nothing here keeps them in step.
        /// </summary>
        public int IDDangDiaHinh = 2;

        public string DangDiaHinh = "C";

        public double ApLucGio = 95;

        public string PhanVungApLucGio = "II.B";

        public int IDHeSoDoTinCay = 1;

        public double HeSoDoTinCay = 1.2;

        public int IDDangCongTrinh = 0;

        public string DangCongTrinh = "Công trình bê tông cốt thép và gạch đá, công trình khung thép có kết cấu bao che";

        public double CotMatDatTuNhien = 0;

        public double CotMatMong = -1.5;

        public bool TangGiamDan = true;

        public int IDCachQuyDoiTaiGioTinh = 0;

        public double ChieuCaoMai = 0;

        public int TruongHopTinhGioDongX = 2;

        public int TruongHopTinhGioDongY = 2;

        public List<ValueName> lstPhuongDaoDongTTShowSelect = new List<ValueName>();

        public List<ValueName> lstDaoDongShowSelectX = new List<ValueName>();

        public List<ValueName> lstDaoDongShowSelectY = new List<ValueName>();

        public double DoGiamLoga = 0.3;

        public double fL = 1.3;

        public double RhoX = 0.1;

        public double ChiX = 5;

        public double NuX = 0.95;

        public double RhoY = 0.1;

        public double ChiY = 5;

        public double NuY = 0.95;

        /// <summary>
        /// These BindingLists raise change notifications to controls bound to them; the plain List
        /// fields do not.
        /// </summary>
        public BindingList<KichThuocTang> lstKichThuocTang = new BindingList<KichThuocTang>();

        public BindingList<DangDaoDong> lstDangDaoDong = new BindingList<DangDaoDong>();

        public BindingList<DichChuyenNgangTiDoi> lstDichChuyenNgangTiDoi = new BindingList<DichChuyenNgangTiDoi>();

        /// <summary>
        /// The mode lists start empty for every new instance.
        /// </summary>
        public List<int> lstIDModeX = new List<int>();
        public List<int> lstIDModeY = new List<int>();

        public List<int> lstIDModeTinhToanX = new List<int>();
        public List<int> lstIDModeTinhToanY = new List<int>();
        public string TrangThaiNhapDuLieu = "TuNhap";
    }
}
