namespace Load
{
    public class FrameAssignmentsSummary
    {
        #region Properties

        public string Tang { get; set; }
        public string PhanTu { get; set; }
        public string TietDien { get; set; }
        public double L { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Leaves the strings null and L zero until the caller sets them.
        /// </summary>
        public FrameAssignmentsSummary()
        {
        }

        #endregion Constructors
    }
}
