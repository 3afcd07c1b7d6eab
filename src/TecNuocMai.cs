/*
 * Serializable row whose values, apart from the int ID, are all strings; the full constructor
 * copies each argument to the property of the same name.
 */
using System;

namespace Load
{
    [Serializable]
    public class TecNuocMai
    {
        public TecNuocMai()
        {
        }
        public TecNuocMai(int ID, string LoaiTecNuoc, string TrongLuongNuoc, string DienTichSan, string TaiTrongTieuChuan, string HeSoVuotTai, string TaiTrongTinhToan)
        {
            this.ID = ID;
            this.LoaiTecNuoc = LoaiTecNuoc;
            this.TrongLuongNuoc = TrongLuongNuoc;
            this.DienTichSan = DienTichSan;
            // TaiTrongTinhToan is stored as given and is not computed here from TaiTrongTieuChuan
            // and HeSoVuotTai; reading these strings through MyExtension.Getdouble turns
            // unparsable text into 0.
            this.TaiTrongTieuChuan = TaiTrongTieuChuan;
            this.HeSoVuotTai = HeSoVuotTai;
            this.TaiTrongTinhToan = TaiTrongTinhToan;
        }
        public int ID { get; set; }
        public string LoaiTecNuoc { get; set; }
        public string TrongLuongNuoc { get; set; }
        public string DienTichSan { get; set; }
        public string TaiTrongTieuChuan { get; set; }
        public string HeSoVuotTai { get; set; }
        public string TaiTrongTinhToan { get; set; }
    }
}
