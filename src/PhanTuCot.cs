/*
 * Has the same shape as PhanTu except that the last string is TenCot; its two constructors behave
 * the same way.
 */
using System;

namespace Load
{
    [Serializable]
    public class PhanTuCot
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Tang { get; set; }
        public string TenCot { get; set; }
        public PhanTuCot() { }
        public PhanTuCot(int ID, string Name, string Tang, string TenCot)
        {
            this.ID = ID;
            this.Name = Name;
            this.Tang = Tang;
            this.TenCot = TenCot;
        }
    }
}
