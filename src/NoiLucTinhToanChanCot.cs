using System;

namespace Load
{
    /// <summary>
    /// Nội lực tính toán chân cột (phản lực gối của ETABS) tại một Point, một tổ hợp.
    /// </summary>
    [Serializable]
    public class NoiLucTinhToanChanCot
    {
        public string TenMong { get; set; }
        /// <summary>
        /// Point is held as a number, so a row keyed by a text label cannot be stored here.
        /// </summary>
        public double Point { get; set; }
        public string ToHop { get; set; }
        public double N { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
        public double Qx { get; set; }
        public double Qy { get; set; }
    }
}
