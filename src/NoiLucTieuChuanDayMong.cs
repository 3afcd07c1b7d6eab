/*
 * Serializable row with no constructor logic: a name and a ToHop label, plus doubles that stay 0
 * until set. Instances are held in TenMongDon.lstNoiLucTC, a BindingList, whose data binding reads
 * these public properties.
 */
using System;

namespace Load
{
    [Serializable]
    public class NoiLucTieuChuanDayMong
    {
        public string TenMong { get; set; }
        public double Point { get; set; }
        public string ToHop { get; set; }
        public double N { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
        public double Qx { get; set; }
        public double Qy { get; set; }
        public double Ptb { get; set; }
        public double P1 { get; set; }
        public double P2 { get; set; }
        public double P3 { get; set; }
        public double P4 { get; set; }
        public double Pmax { get; set; }
        public double Pmin { get; set; }
        public double Pgl { get; set; }
    }
}
