/*
 * Describes dead loads for slabs and for walls. Each has a code, name, symbol, and standard and
 * design load as text, plus its material layers; the wall type also carries wall heights. Both
 * types are serializable and have parameterless constructors beside the full ones.
 */
using System;
using System.Collections.Generic;

namespace Load
{
    [Serializable]
    public class TinhTaiSan
    {
        public TinhTaiSan() { }
        /// <summary>
        /// The passed list replaces the empty default by reference rather than as a copy, so later
        /// changes to the caller's list show here, and passing null leaves LopVatLieu null.
        /// </summary>
        public TinhTaiSan(string MaTT, string TenTT, string KyHieu, string TaiTrongTieuChuan, string TaiTrongTinhToan, List<LopVatLieu> LopVatLieu)
        {
            this.MaTT = MaTT;
            this.TenTT = TenTT;
            this.KyHieu = KyHieu;
            this.TaiTrongTieuChuan = TaiTrongTieuChuan;
            this.TaiTrongTinhToan = TaiTrongTinhToan;
            this.LopVatLieu = LopVatLieu;
        }
        public string MaTT { get; set; }
        public string TenTT { get; set; }
        public string KyHieu { get; set; }
        public string TaiTrongTieuChuan { get; set; }
        public string TaiTrongTinhToan { get; set; }
        public List<LopVatLieu> LopVatLieu { get; set; } = new List<LopVatLieu>();
    }

    [Serializable]
    public class TinhTaiTuong
    {
        public TinhTaiTuong() { }
        public TinhTaiTuong(string MaTT, string TenTT, string KyHieu, string TaiTrongTieuChuan, string TaiTrongTinhToan, List<LopVatLieu> LopVatLieu, List<ChieuCaoTuong> ChieuCaoTuong)
        {
            this.MaTT = MaTT;
            this.TenTT = TenTT;
            this.KyHieu = KyHieu;
            this.TaiTrongTieuChuan = TaiTrongTieuChuan;
            this.TaiTrongTinhToan = TaiTrongTinhToan;
            this.LopVatLieu = LopVatLieu;
            // As with the slab constructor, both lists are stored by reference and become null if
            // null is passed.
            this.ChieuCaoTuong = ChieuCaoTuong;
        }
        public string MaTT { get; set; }
        public string TenTT { get; set; }
        public string KyHieu { get; set; }
        public string TaiTrongTieuChuan { get; set; }
        public string TaiTrongTinhToan { get; set; }
        public List<LopVatLieu> LopVatLieu { get; set; } = new List<LopVatLieu>();
        public List<ChieuCaoTuong> ChieuCaoTuong { get; set; } = new List<ChieuCaoTuong>();
    }
}
