/*
 * Serializable record of one item's inputs and results, kept as public fields with inline starting
 * values, plus ID and Name properties set by the two-argument constructor. Numbers start at 0 or a
 * preset, and every NhanXet field holds "NOT OK" until something overwrites it. Three BindingLists
 * hold NoiLucTieuChuanDayMong and LopPhanToTinhLun rows.
 */
using System;
using System.ComponentModel;

namespace Load
{
    [Serializable]
    public class TenMongDon
    {
        /// <summary>
        /// The presets here (fi 17.13, A, B and D, the two TLR values, c 2.4) are plain defaults;
        /// nothing in this class recomputes A, B or D when fi changes.
        /// </summary>
        public double fi = 17.13;
        public double A = 0.398;
        public double B = 2.593;
        public double D = 5.168;
        public double TLR_DatDuoiDayMong = 1.8;
        public double TLR_DatTrenDayMong = 2;
        public double c = 2.4;
        public double R = 0;
        public double Ptb = 0;
        public double Pmax = 0;
        public double Pmin = 0;
        public double PminMax = 0;
        public string NhanXetPtb = "NOT OK";
        public string NhanXetPmax = "NOT OK";
        public string NhanXetPmin = "NOT OK";
        public double Pomax = 0;
        public double Pomin = 0;
        public double Potb = 0;
        public double Pgl = 0;
        public double hi = 0;
        public double Wx = 0;
        public double Wy = 0;
        public double Beta = 0.8;
        public double S = 0;
        public string NhanXetLun = "NOT OK";
        public double Lx = 0;
        public double Ly = 0;
        public double Bm = 0;
        public double Lm = 0;
        public double Cx = 0;
        public double Cy = 0;
        public double X = 0;
        public double Y = 0;
        public double bc = 0;
        public double hc = 0;
        public double Hm = 0;
        public double H1 = 0;
        public int IDLopDatDatMong = 0;
        /// <summary>
        /// Each instance creates its own lists. BinaryFormatter copies them along with the rest,
        /// which needs their element types to be [Serializable], as they are.
        /// </summary>
        public BindingList<NoiLucTieuChuanDayMong> lstNoiLucTC = new BindingList<NoiLucTieuChuanDayMong>();
        public BindingList<LopPhanToTinhLun> lstLopPhanToTinhLun = new BindingList<LopPhanToTinhLun>();
        /// <summary>
        /// lstTinhLunShow is a separate BindingList from lstLopPhanToTinhLun, so adding a row to
        /// one does not add it to the other.
        /// </summary>
        public BindingList<LopPhanToTinhLun> lstTinhLunShow = new BindingList<LopPhanToTinhLun>();
        public double Ldt = 0;
        public double Pot = 0;
        public double a = 0.04;
        public double Ho = 0;
        public double btb = 0;
        public double Pcdt = 0;
        public double Pdt = 0;
        public string NhanXetDamThung = "NOT OK";
        public double Lxng = 0;
        public double Lyng = 0;
        public double Pxong = 0;
        public double Pyong = 0;
        public double Mx = 0;
        public double My = 0;
        /// <summary>
        /// IDThepX and IDThepY start at 3 and kcX and kcY at 150; these are only stored defaults,
        /// and no lookup happens here.
        /// </summary>
        public int IDThepX = 3;
        public int IDThepY = 3;
        public double kcX = 150;
        public double kcY = 150;
        public double Axtt = 0;
        public double Aytt = 0;
        public double Axtk = 0;
        public double Aytk = 0;
        public string NhanXetThepX = "NOT OK";
        public string NhanXetThepY = "NOT OK";
        /// <summary>
        /// Both constructors leave every field at its inline value; with the parameterless one, ID
        /// is 0 and Name is null.
        /// </summary>
        public TenMongDon()
        {
        }
        public TenMongDon(int ID, string Name)
        {
            this.ID = ID;
            this.Name = Name;
        }
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
