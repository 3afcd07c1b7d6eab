/*
 * Serializable settings record holding a name, integer IDs and doubles, plus a ThepSan list preset
 * with four rows. The full constructor copies each argument to the property of the same name; no
 * double is derived from another or checked.
 */
using System.Collections.Generic;

namespace Load
{
    [System.Serializable]
    public class San
    {
        /// <summary>
        /// Every instance built by either constructor starts with four ThepSan rows: X and Y each
        /// get a "Lớp dưới" and a "Lớp trên" row holding "1000" and "20" in fixed slots, blanks
        /// elsewhere, and "NOT OK" last. ThepSan is a field, not a property, so property-based data
        /// binding does not see it.
        /// </summary>
        public List<ThepSan> ThepSan = new List<ThepSan>() { new ThepSan("X", "Lớp dưới", "", "1000", "", "20", "", "", "", "", "", "", "", "", "NOT OK"), new ThepSan("X", "Lớp trên", "", "1000", "", "20", "", "", "", "", "", "", "", "", "NOT OK"), new ThepSan("Y", "Lớp dưới", "", "1000", "", "20", "", "", "", "", "", "", "", "", "NOT OK"), new ThepSan("Y", "Lớp trên", "", "1000", "", "20", "", "", "", "", "", "", "", "", "NOT OK"), };

        public San()
        {
        }

        /// <summary>
        /// The parameters are not in property order: IDBetong, IDThep and IDThep10 are the tenth to
        /// twelfth arguments, after Es, and the four values for the "10" variant come last.
        /// </summary>
        public San(string Name, double HamLuongCotThepMin, double HamLuongCotThepMax, double XiR, double abv, double Rb, double Eb, double Rs, double Es, int IDBetong, int IDThep, int IDThep10, double HamLuongCotThepMax10, double XiR10, double Rs10, double Es10)
        {
            this.Name = Name;
            this.HamLuongCotThepMin = HamLuongCotThepMin;
            this.abv = abv;
            this.IDBetong = IDBetong;
            this.Rb = Rb;
            this.Eb = Eb;
            this.IDThep = IDThep;
            this.Rs = Rs;
            this.Es = Es;
            this.HamLuongCotThepMax = HamLuongCotThepMax;
            this.XiR = XiR;
            this.IDThep10 = IDThep10;
            this.HamLuongCotThepMax10 = HamLuongCotThepMax10;
            this.XiR10 = XiR10;
            this.Rs10 = Rs10;
            this.Es10 = Es10;
        }

        public string Name { get; set; }

        public int IDBetong { get; set; }

        public double HamLuongCotThepMin { get; set; }

        public double abv { get; set; }

        public double Rb { get; set; }

        public double Eb { get; set; }

        public int IDThep { get; set; }

        public double HamLuongCotThepMax { get; set; }

        public double XiR { get; set; }

        public double Rs { get; set; }

        public double Es { get; set; }

        public int IDThep10 { get; set; }

        public double HamLuongCotThepMax10 { get; set; }

        public double XiR10 { get; set; }

        public double Rs10 { get; set; }

        public double Es10 { get; set; }
    }
}
