/*
 * Serializable point with an auto-numbered ID, a double Name and a TenMong that starts empty.
 */
using System;
using System.Linq;

namespace Load
{
    [Serializable]
    public class PointMongDon
    {
        public PointMongDon() { }
        public PointMongDon(double Name)
        {
            // ID is one more than the last entry's ID in DataMongDon.lstPointMongDon, or 0 when
            // the list is empty. The list is only read here, so each point must be added before
            // the next is created, or both get the same ID.
            if (DataMongDon.lstPointMongDon.Count == 0)
            {
                ID = 0;
            }
            else ID = DataMongDon.lstPointMongDon.Last().ID + 1;
            this.Name = Name;
            TenMong = "";
        }
        public int ID { get; set; }
        public double Name { get; set; }
        public string TenMong { get; set; }
    }
}
