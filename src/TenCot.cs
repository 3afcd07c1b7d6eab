/*
 * Serializable record of an int ID and a name, set by the constructor or through the setters after
 * the parameterless one.
 */
using System;

namespace Load
{
    [Serializable]
    public class TenCot
    {
        public TenCot()
        {

        }

        public TenCot(int ID, string Name, string tang = "")
        {
            this.ID = ID;
            this.Name = Name;
        }

        public int ID { get; set; }
        public string Name { get; set; }
    }
}
