namespace Load
{
    /// <summary>
    /// Tiết diện chữ nhật của ETABS: tên, hai cạnh (m).
    /// </summary>
    public class FrameSectionProperties
    {
        /// <summary>
        /// Not Serializable, so a graph containing it cannot be written by FileFactory.Save.
        /// </summary>
        public string TietDien { get; set; }
        public double B { get; set; }
        public double H { get; set; }
    }
}
