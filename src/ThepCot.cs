using System;

namespace Load
{
    /// <summary>
    /// Một dòng nội lực cột (phần tử, tổ hợp, vị trí) cùng kết quả tính thép.
    /// </summary>
    [Serializable]
    public class ThepCot
    {
        public string Tang { get; set; }
        /// <summary>
        /// TenCot starts as an empty string, not null, unlike the other text fields here.
        /// </summary>
        public string TenCot { get; set; } = "";
        public string PhanTu { get; set; }
        public double Cx { get; set; }
        public double Cy { get; set; }
        public double Lox { get; set; }
        public double Loy { get; set; }
        public double ViTri { get; set; }
        public string ToHop { get; set; }
        public double N { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
        public string CxChiaCy { get; set; }
        public double Att { get; set; }
        public string n1 { get; set; }
        public string D1 { get; set; }
        /// <summary>Số hoặc chuỗi số do bảng ghi vào (hai chỗ ghi khác kiểu).</summary>
        public object Atk { get; set; }
        /// <summary>
        /// This is typed as object like Atk, so a reader cannot assume it holds a double.
        /// </summary>
        public object HamLuongCotThep { get; set; }
        public string a { get; set; }
        public string Test { get; set; }
    }
}
