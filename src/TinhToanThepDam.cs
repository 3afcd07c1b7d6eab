/*
 * Bundles the beam reinforcement module's state for saving: raw and computed ThepDam rows,
 * combinations, stories, elements, beam names, reinforcement limits and material constants, plus
 * selection IDs and the name filter flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Load
{
    /// <summary>
    /// Nội dung file *.ThepDam: toàn bộ dữ liệu của DataThepDam.
    /// </summary>
    [Serializable]
    public class TinhToanThepDam
    {
        public List<ThepDam> lstThepDam { get; set; }
        public List<ThepDam> lstThepDamTinhToan { get; set; }
        public List<ToHop> lstToHop { get; set; }
        public List<string> lstTang { get; set; }
        public List<PhanTu> lstPhanTu { get; set; }
        public BindingList<TenDam> lstTenDam { get; set; }
        public double HamLuongCotThepMin { get; set; }
        public double HamLuongCotThepMax { get; set; }
        public double XiR { get; set; }
        public double abv { get; set; }
        public double Rb { get; set; }
        public double Rbt { get; set; }
        public double Eb { get; set; }
        /// <summary>
        /// The members ending in 10 form a separate steel setting with its own ID, kept beside
        /// IDThep, Rs and Rsc so that both settings are saved together.
        /// </summary>
        public double Rs10 { get; set; }
        public double Rsw10 { get; set; }
        public double Rs { get; set; }
        public double Rsc { get; set; }
        public double Es { get; set; }
        public int IDBetong { get; set; }
        public int IDThep { get; set; }
        public int IDThep10 { get; set; }
        public int IDTang { get; set; }
        public int IDTenDam { get; set; }
        public bool LocTenDam { get; set; }
    }
}
