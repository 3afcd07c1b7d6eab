using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Load
{
    /// <summary>
    /// Binary serialization stores these fields by name, so renaming or retyping one breaks reading
    /// saved data, and every field type must itself be serializable.
    /// </summary>
    [Serializable]
    public class CongTrinh
    {
        // --- Dữ liệu các phần ---
        public ThongTinCongTrinh ThongTinCongTrinh = new ThongTinCongTrinh();
        /// <summary>
        /// The inline initializers give a new instance non-null sections, but formatter
        /// deserialization skips them and restores whatever was stored.
        /// </summary>
        public VatLieuSuDung VatLieuSuDung = new VatLieuSuDung();
        public GiaiPhapKetCau GiaiPhapKetCau = new GiaiPhapKetCau();
        public TieuChuanApDung TieuChuanApDung = new TieuChuanApDung();

        /// <summary>
        /// Danh sách tĩnh tải tường.
        /// </summary>
        public List<TinhTaiTuong> lstTinhTaiTuong = new List<TinhTaiTuong>();

        /// <summary>
        /// Danh sách tĩnh tải sàn.
        /// </summary>
        public List<TinhTaiSan> lstTinhTaiSan = new List<TinhTaiSan>();

        /// <summary>
        /// Hoạt tải sử dụng.
        /// </summary>
        public BindingList<HoatTai> lstHoatTai = new BindingList<HoatTai>();

        /// <summary>
        /// Tải trọng gió.
        /// </summary>
        public TaiGio TaiTrongGio = new TaiGio();

        /// <summary>
        /// Tải động đất.
        /// </summary>
        public DongDat TaiDongDat = new DongDat();

        /// <summary>
        /// Tải trọng tec nước.
        /// </summary>
        public TaiTecNuoc TaiTecNuoc = new TaiTecNuoc();

        /// <summary>
        /// Có sử dụng chiều cao tường trong tính toán hay không
        /// </summary>
        public bool CoChieuCaoTuong { get; set; }

        /// <summary>
        /// Hệ số cửa
        /// </summary>
        public double HeSoCua { get; set; }
    }

    /// <summary>
    /// Auto-property backing fields are serialized under names derived from the property names, so
    /// renaming a property breaks previously saved data.
    /// </summary>
    [Serializable]
    public class DangDaoDong
    {
        public int Mode { get; set; }
        public double T { get; set; }
        public double f { get; set; }
        public double Epsilon { get; set; }
        public double HeSoDongLuc { get; set; }
        public double UX { get; set; }
        public double UY { get; set; }
        public string PhuongDaoDong { get; set; }
        public double Psi_x { get; set; }
        public double Psi_y { get; set; }
    }
}
