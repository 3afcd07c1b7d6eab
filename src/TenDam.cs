using System;

namespace Load
{
    [Serializable]
    public class TenDam
    {
        public TenDam()
        {

        }

        /// <summary>
        /// Tang becomes an empty string when the third argument is omitted, but stays null after
        /// the parameterless constructor.
        /// </summary>
        public TenDam(int ID, string Name, string tang = "")
        {
            this.ID = ID;
            this.Name = Name;
            this.Tang = tang;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Tang { get; set; }
    }
}
