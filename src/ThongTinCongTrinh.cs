/*
 * Defines four serializable text blocks for a calculation report: project details, applied
 * standards, materials and structural approach. Each property starts with default Vietnamese text,
 * so a newly created object already holds wording that the user can overwrite.
 */
using System;

namespace Load
{
    [Serializable]
    public class ThongTinCongTrinh
    {
        public string TuVanThietKe { get; set; } = "CÔNG TY TƯ VẤN THIẾT KẾ";
        public string TieuDe { get; set; } = "THUYẾT MINH TÍNH TOÁN TẢI TRỌNG";
        public string LoaiHoSo { get; set; } = "HỒ SƠ THIẾT KẾ KẾT CẤU";
        public string CongTrinh { get; set; } = "CÔNG TRÌNH";
        public string ChuDauTu { get; set; } = "CHỦ ĐẦU TƯ";
        public string Huyen { get; set; } = "Quận Ba Đình";
        public string Tinh { get; set; } = "Hà Nội";
        public string ThietKe { get; set; } = "Thiết kế";
        public string KiemTra { get; set; } = "Kiểm tra";
    }

    [Serializable]
    public class TieuChuanApDung
    {
        public string TieuDe { get; set; } = "TIÊU CHUẨN ÁP DỤNG";
        /// <summary>
        /// The three standards are one string separated by \n, so whatever shows or prints it must
        /// honour line breaks to put them on separate lines.
        /// </summary>
        public string TieuChuan { get; set; } = "TCVN 2737:1995 - Tải trọng và tác động - Tiêu chuẩn thiết kế\nTCVN 5574:2018 - Kết cấu bê tông và bê tông cốt thép - Tiêu chuẩn thiết kế\nTCVN 9386:2012 - Thiết kế công trình chịu động đất";
    }

    [Serializable]
    public class VatLieuSuDung
    {
        public string TieuDe { get; set; } = "VẬT LIỆU SỬ DỤNG";
        /// <summary>
        /// Material strengths are only display text here; nothing in these classes links them to
        /// numeric Rb or Rs values.
        /// </summary>
        public string BeTong { get; set; } = "Bê tông cấp độ bền B25: Rb = 14.5 MPa, Rbt = 1.05 MPa";
        public string CotThep { get; set; } = "Cốt thép CB400-V: Rs = Rsc = 350 MPa";
    }

    [Serializable]
    public class GiaiPhapKetCau
    {
        public string TieuDe { get; set; } = "GIẢI PHÁP KẾT CẤU";
        public string GiaiPhap { get; set; } = "Hệ kết cấu khung bê tông cốt thép toàn khối";
        public string PhuongPhapTinh { get; set; } = "Nội lực được tính bằng phần mềm phân tích kết cấu theo phương pháp phần tử hữu hạn";
    }
}
