/*
 * Exposes one process-wide CongTrinh object through a static field; class instances hold nothing.
 */
namespace Load
{
    public class DataCongTrinh
    {
        #region Fields

        public static CongTrinh CongTrinh = new CongTrinh();

        #endregion Fields

        #region Constructors

        public DataCongTrinh()
        {
        }

        #endregion Constructors

    }
}
