/*
 * A plain [Serializable] data holder with a parameterless constructor and public get/set
 * properties: a string Story, an int Mode, a string Diaphragm and eight doubles.
 */
using System;

namespace Load
{
    [Serializable]
    public class DichChuyenNgangTiDoi
    {
        public DichChuyenNgangTiDoi(){}
		public string Story { get; set; }
		public int Mode { get; set; }
		public string Diaphragm { get; set; }
		public double Yx { get; set; }
		public double Yy { get; set; }
		public double Wfjx { get; set; }
		public double Wfjy { get; set; }
		public double XjWfj { get; set; }
		public double YjWfj { get; set; }
		public double XXjMj { get; set; }
		public double YYjMj { get; set; }
    }
}
