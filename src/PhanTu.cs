/*
 * Serializable record of an int ID and three strings; the parameterless constructor leaves the
 * strings null, and the other copies each argument to the matching property.
 */
using System;

namespace Load
{
    [Serializable]
    public class PhanTu
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Tang { get; set; }
        public string TenDam { get; set; }
        public PhanTu()
        {
        }
        public PhanTu(int ID, string Name, string Tang, string TenDam)
        {
            this.ID = ID;
            this.Name = Name;
            this.Tang = Tang;
            this.TenDam = TenDam;
        }
    }
}
