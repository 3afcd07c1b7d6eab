using System;

namespace Load
{
    /// <summary>
    /// Một dòng nội lực dầm (phần tử, tổ hợp, vị trí) cùng kết quả tính thép dọc và thép đai.
    /// </summary>
    [Serializable]
    public class ThepDam
    {
        public string Tang { get; set; }
        /// <summary>
        /// TenDam starts as an empty string, not null, unlike the other text fields here.
        /// </summary>
        public string TenDam { get; set; } = "";
        public string PhanTu { get; set; }
        public double B { get; set; }
        public double H { get; set; }
        /// <summary>Trạm của ETABS (m); sau khi lọc tổ hợp là "Gối" hoặc "Nhịp".</summary>
        public string ViTri { get; set; }
        public string ToHop { get; set; }
        public double M { get; set; }
        public double Q { get; set; }
        public double AmPhaM { get; set; }
        public double Xi { get; set; }
        public string XiBeHonXiR { get; set; }
        /// <summary>Số (mm) hoặc chuỗi số do bảng ghi vào.</summary>
        public object a { get; set; } = 50.0;
        public double Att { get; set; }
        public string n1 { get; set; }
        public string D1 { get; set; }
        public string n2 { get; set; }
        public string D2 { get; set; }
        public string n3 { get; set; }
        public string D3 { get; set; }
        /// <summary>
        /// Atk is a string here, unlike the object-typed Atk on ThepCot.
        /// </summary>
        public string Atk { get; set; }
        public string HamLuongCotThep { get; set; }
        public string CheckThepDoc { get; set; }
        public string n1dai { get; set; }
        public string D1dai { get; set; }
        public string n2dai { get; set; }
        public string D2dai { get; set; }
        public string Schon { get; set; }
        public double Sct { get; set; }
        public double Qbt { get; set; }
        public double QbQsw { get; set; }
        public string KhaNangChiuCatBeTong { get; set; }
        public string TietDienNghiengChiuCat { get; set; }
        public string DieuKienCauTao { get; set; }
        public string CheckThepDai { get; set; }
    }
}
