using System.ComponentModel;

namespace Load
{
    /// <summary>
    /// Dữ liệu lưu file tính thép sàn (*.ThepSan): danh sách sàn và vật liệu của DataThepSan.
    /// </summary>
    [System.Serializable]
    public class TinhToanThepSan
    {
        /// <summary>
        /// These are public fields rather than properties; with [Serializable], each field's name
        /// and type is part of the stored data.
        /// </summary>
        public BindingList<San> lstSan;
        public int IDBetong;
        public double abv;
        public double Rb;
        public double Eb;
        public double HamLuongCotThepMin;
        public int IDThep;
        public double HamLuongCotThepMax;
        public double XiR;
        public double Rs;
        public double Es;
        public int IDThep10;
        public double HamLuongCotThepMax10;
        public double XiR10;
        public double Rs10;
        public double Es10;
    }
}
