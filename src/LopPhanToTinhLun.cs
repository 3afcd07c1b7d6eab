/*
 * Holds one row of numeric values plus a text remark, and is marked [Serializable] so
 * BinaryFormatter, as used by MyExtension.DeepClone, can copy it inside a TenMongDon. The
 * parameterless constructor leaves every number at 0 and NhanXet null. The full constructor copies
 * each argument to the property of the same name.
 */
using System;

namespace Load
{
    [Serializable]
    public class LopPhanToTinhLun
    {
        public LopPhanToTinhLun() { }
        /// <summary>
        /// Arguments map one-to-one onto the properties in declaration order; no value is checked,
        /// rounded or derived from another.
        /// </summary>
        public LopPhanToTinhLun(int ID, int STTLop, double TrongLuongRieng, double hi, double zi, double LchiaB, double _2ZichiaB, double E, double k, double SicmaGayLunZi, double SicmaBanThanZi, double Si, string NhanXet)
        {
            this.ID = ID;
            this.STTLop = STTLop;
            this.TrongLuongRieng = TrongLuongRieng;
            this.hi = hi;
            this.zi = zi;
            this.LchiaB = LchiaB;
            this._2ZichiaB = _2ZichiaB;
            this.E = E;
            this.k = k;
            this.SicmaGayLunZi = SicmaGayLunZi;
            this.SicmaBanThanZi = SicmaBanThanZi;
            this.Si = Si;
            this.NhanXet = NhanXet;
        }
        public int ID { get; set; }
        public int STTLop { get; set; }
        public double TrongLuongRieng { get; set; }
        public double hi { get; set; }
        public double zi { get; set; }
        public double LchiaB { get; set; }
        public double _2ZichiaB { get; set; }
        public double E { get; set; }
        public double k { get; set; }
        public double SicmaGayLunZi { get; set; }
        public double SicmaBanThanZi { get; set; }
        public double Si { get; set; }
        public string NhanXet { get; set; }
    }
}
