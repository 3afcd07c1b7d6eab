/*
 * Describes one storey row for the wind and storey tables; its 28 properties line up one to one,
 * in declaration order, with each of the four wind column lists in ListColumn. Through
 * DoiKieuKhiGan, a string a grid writes into a numeric property such as Lx goes through that
 * property's TypeConverter before it is set.
 */
using System;
using System.Collections.Generic;

namespace Load
{
    /// <summary>
    /// Một tầng trong bảng tính gió (kích thước, cao độ, tải gió tĩnh và động).
    /// </summary>
    [Serializable, System.ComponentModel.TypeDescriptionProvider(typeof(DoiKieuKhiGan))]
    public class KichThuocTang
    {
        public int ID { get; set; }
        public string Ten { get; set; }
        public string Story { get; set; }
        public double ChieuCaoTang { get; set; }
        public double CaoDo { get; set; }
        public double Z { get; set; }
        public double K { get; set; }
        public double H { get; set; }
        public double Lx { get; set; }
        public double Ly { get; set; }
        public double Wd { get; set; }
        public double Wh { get; set; }
        public double Tx { get; set; }
        public double Ty { get; set; }
        public double HeSoApLucDong { get; set; }
        public double Xcm { get; set; }
        public double Ycm { get; set; }
        public double Xcr { get; set; }
        public double Ycr { get; set; }
        /// <summary>
        /// M is a string starting at "0", so DoiKieuKhiGan passes text written to it through
        /// unchanged.
        /// </summary>
        public string M { get; set; } = "0";
        public double Wpj { get; set; }
        public double Wpjx { get; set; }
        public double Wpjy { get; set; }
        public double Yji2Mj { get; set; }
        public double YjiWFj { get; set; }
        public double Yji { get; set; }
        public double WFj { get; set; }
        public double Tj { get; set; }
        /// <summary>
        /// These two lists are public fields, not properties, so type descriptors list neither of
        /// them and no grid column can bind to them.
        /// </summary>
        public List<double> lstWpjX = new List<double>();
        public List<double> lstWpjY = new List<double>();
    }

    [Serializable]
    public class ValueName
    {
        public ValueName() { }
        public ValueName(string Value, string Name)
        {
            this.Value = Value;
            this.Name = Name;
        }
        public string Value { get; set; }
        public string Name { get; set; }
    }
}
