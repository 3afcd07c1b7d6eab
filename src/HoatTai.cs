/*
 * Holds one row of the live-load table laid out by ListColumn.colHoatTai, whose first arguments
 * repeat these property names; it is marked serializable and offers both an empty constructor and
 * one that sets every field.
 */
using System;

namespace Load
{
    [Serializable]
    public class HoatTai
    {
        public HoatTai() { }
        public HoatTai(string MaHT, string PhongChucNang, string STT, string MucTieuChuan, string TaiTrongTieuChuanDaiHan, string TaiTrongTieuChuanToanPhan, string HeSoVuotTai, string TaiTrongTinhToan)
        {
            this.MaHT = MaHT;
            this.PhongChucNang = PhongChucNang;
            this.STT = STT;
            this.MucTieuChuan = MucTieuChuan;
            this.TaiTrongTieuChuanDaiHan = TaiTrongTieuChuanDaiHan;
            this.TaiTrongTieuChuanToanPhan = TaiTrongTieuChuanToanPhan;
            this.HeSoVuotTai = HeSoVuotTai;
            this.TaiTrongTinhToan = TaiTrongTinhToan;
        }
        public string MaHT { get; set; }
        public string PhongChucNang { get; set; }
        /// <summary>Số thứ tự hiển thị.</summary>
        public string STT { get; set; }
        /// <summary>Mục trong Bảng 3 TCVN 2737:1995.</summary>
        public string MucTieuChuan { get; set; }
        /// <summary>
        /// The load values and the overload factor are strings rather than numbers, so any parsing
        /// or formatting of them happens outside this class.
        /// </summary>
        public string TaiTrongTieuChuanDaiHan { get; set; }
        public string TaiTrongTieuChuanToanPhan { get; set; }
        public string HeSoVuotTai { get; set; }
        public string TaiTrongTinhToan { get; set; }
    }
}
