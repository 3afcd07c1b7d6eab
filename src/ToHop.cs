using System;

namespace Load
{
    /// <summary>
    /// Một tổ hợp tải trọng (Output Case của ETABS); Chon = được chọn để tính.
    /// </summary>
    [Serializable]
    public class ToHop
    {
        /// <summary>
        /// The parameterless constructor lets code that creates the object first and sets the
        /// properties afterwards build a ToHop.
        /// </summary>
        public ToHop() { }
        public ToHop(int ID, string Name, bool Chon)
        {
            this.ID = ID;
            this.Name = Name;
            this.Chon = Chon;
        }
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Chon { get; set; }
    }
}
