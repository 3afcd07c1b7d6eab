using System;

namespace Load
{
    [Serializable]
    public class DiaChat
    {
        #region Properties

        public int STT { get; set; }
        public string Lop { get; set; }
        public double ChieuDay { get; set; }
        public double DoSau { get; set; }
        public double TrongLuongRieng { get; set; }
        public double GocMaSatTrong { get; set; }
        public double LucDinh { get; set; }
        public double E { get; set; }
        public bool DatThamNuoc { get; set; }
        public double DungTrongBaoHoa { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Takes no saturation arguments, so callers must set those properties afterwards to
        /// override the defaults below.
        /// </summary>
        public DiaChat(int STT, string Lop, double ChieuDay, double DoSau, double TrongLuongRieng, double GocMaSatTrong, double LucDinh, double E)
        {
            this.STT = STT;
            this.Lop = Lop;
            this.ChieuDay = ChieuDay;
            this.DoSau = DoSau;
            this.TrongLuongRieng = TrongLuongRieng;
            this.GocMaSatTrong = GocMaSatTrong;
            this.LucDinh = LucDinh;
            this.E = E;
            // Only this constructor marks the layer permeable and sets DungTrongBaoHoa to 2.5. The
            // parameterless one leaves false and 0.
            this.DatThamNuoc = true;
            this.DungTrongBaoHoa = 2.5;
        }

        public DiaChat()
        {
        }

        #endregion Constructors
    }
}
