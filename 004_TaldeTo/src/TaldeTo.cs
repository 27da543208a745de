namespace TaldeTo
{
    /// <summary>
    /// The settings that Reports, Sessions and Transact keep on their Parent: every object built
    /// on one TaldeTo shares its URLs and debug flag.
    /// </summary>
    public class TaldeTo
    {
        /// <summary>
        /// Base URL of the transaction server, without a trailing slash.
        /// </summary>
        public string transURL = "";
        /// <summary>
        /// Base URL of the statistics server, without a trailing slash.
        /// </summary>
        public string statsURL = "";
        /// <summary>
        /// When true, replies carry the raw data sent and received.
        /// </summary>
        public bool debug = false;
    }
}
