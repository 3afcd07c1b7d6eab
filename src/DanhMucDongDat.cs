namespace Load
{
    /// <summary>
    /// Tỉnh / thành phố trong bảng gia tốc nền (TCVN 9386 Phụ lục H).
    /// </summary>
    public class Tinh
    {
        public int ID { get; set; }
        public string Ten { get; set; }
        public Tinh(int ID, string Ten)
        {
            this.ID = ID;
            this.Ten = Ten;
        }
    }

    /// <summary>
    /// Quận / huyện với đỉnh gia tốc nền tham chiếu agR (m/s2).
    /// </summary>
    public class HuyenDongDat
    {
        public int ID { get; set; }
        /// <summary>
        /// Holds the ID of the Tinh this district belongs to.
        /// </summary>
        public int IDTinh { get; set; }
        public string Ten { get; set; }
        public double agR { get; set; }
        public HuyenDongDat(int ID, int IDTinh, string Ten, double agR)
        {
            this.ID = ID;
            this.IDTinh = IDTinh;
            this.Ten = Ten;
            this.agR = agR;
        }
    }

    /// <summary>
    /// Loại nền đất với S, TB, TC, TD (TCVN 9386 Bảng 3.2).
    /// </summary>
    public class LoaiNenDat
    {
        public int ID { get; set; }
        public string Ten { get; set; }
        public double S { get; set; }
        public double TB { get; set; }
        public double TC { get; set; }
        public double TD { get; set; }
        /// <summary>
        /// S, TB, TC and TD are all doubles and are taken by position, so swapping two arguments
        /// still compiles and silently changes the table.
        /// </summary>
        public LoaiNenDat(int ID, string Ten, double S, double TB, double TC, double TD)
        {
            this.ID = ID;
            this.Ten = Ten;
            this.S = S;
            this.TB = TB;
            this.TC = TC;
            this.TD = TD;
        }
    }
}
