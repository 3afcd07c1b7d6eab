/*
 * Serializable pair of a Name and a double GiaTriQuyDoi, with an empty constructor for serializers
 * and one that sets both.
 */
using System;
using System.Xml.Serialization;

namespace Load
{
    [Serializable]
    public class DonVi
    {
        public string Name { get; set; }
        public double GiaTriQuyDoi { get; set; }
        public DonVi()
        {

        }
        public DonVi(string Name, double GiaTriQuyDoi)
        {
            this.Name = Name;
            this.GiaTriQuyDoi = GiaTriQuyDoi;
        }
    }
}
