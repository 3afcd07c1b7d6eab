/*
 * Stores one entry's values, all as strings. MyExtension.TaiTrongTieuChuan and TaiTrongTinhToan
 * parse two of them with Getdouble and sum them, and TimKiem matches its words against TenLVL.
 */
using System;

namespace Load
{
    [Serializable]
    public class LopVatLieu
    {
        public LopVatLieu() { }
        public LopVatLieu(string MaLVL, string TenLVL, string ChieuDay, string TrongLuongRieng, string TaiTrongTieuChuan, string HeSoVuotTai, string TaiTrongTinhToan)
        {
            this.MaLVL = MaLVL;
            this.TenLVL = TenLVL;
            this.ChieuDay = ChieuDay;
            this.TrongLuongRieng = TrongLuongRieng;
            this.TaiTrongTieuChuan = TaiTrongTieuChuan;
            this.HeSoVuotTai = HeSoVuotTai;
            this.TaiTrongTinhToan = TaiTrongTinhToan;
        }
        public string MaLVL { get; set; }
        public string TenLVL { get; set; }
        public string ChieuDay { get; set; }
        /// <summary>
        /// Numbers stay as entered text; any that fail to parse count as 0 in the sums.
        /// </summary>
        public string TrongLuongRieng { get; set; }
        public string TaiTrongTieuChuan { get; set; }
        public string HeSoVuotTai { get; set; }
        public string TaiTrongTinhToan { get; set; }
    }
}
