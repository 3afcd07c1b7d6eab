/*
 * Bundles the column reinforcement module's state for saving to a file: raw and computed column
 * rows, load combinations, story and element lists, and column names. It also holds reinforcement
 * limits and material constants. The integer ID members and the three Loc flags are stored too, so
 * they travel with the file alongside the data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Load
{
    /// <summary>
    /// Nội dung file *.ThepCot: toàn bộ dữ liệu của DataThepCot.
    /// </summary>
    [Serializable]
    public class TinhToanThepCot
    {
        public List<ThepCot> lstThepCot { get; set; }
        public List<ThepCot> lstThepCotTinhToan { get; set; }
        public List<ToHop> lstToHop { get; set; }
        public List<string> lstTang { get; set; }
        public List<PhanTuCot> lstPhanTu { get; set; }
        public BindingList<TenCot> lstTenCot { get; set; }
        public double HamLuongCotThepMin { get; set; }
        public double HamLuongCotThepMax { get; set; }
        public double XiR { get; set; }
        public double abv { get; set; }
        public double Rb { get; set; }
        public double Eb { get; set; }
        public double Rs { get; set; }
        public double Rsc { get; set; }
        public double Es { get; set; }
        public int IDBetong { get; set; }
        public int IDThep { get; set; }
        public int IDTang { get; set; }
        public int IDPhanTu { get; set; }
        public int IDTenCot { get; set; }
        public bool LocTenCot { get; set; }
        public bool LocTang { get; set; }
        public bool LocPhanTu { get; set; }
    }
}
