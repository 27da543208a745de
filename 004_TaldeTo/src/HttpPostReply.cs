namespace TaldeTo
{
    /// <summary>
    /// The outcome of Utility.HttpPost. response is "ERROR" when the post itself failed; otherwise
    /// it and the three fields beside it hold the values of the reply's own elements. Every field
    /// is a string, never null.
    /// </summary>
    public class HttpPostReply
    {
        public string response = "";
        public string responsecode = "";
        public string description = "";
        public string responseurl = "";
        /// <summary>
        /// The form data posted.
        /// </summary>
        public string senddata = "";
        /// <summary>
        /// The body received, whatever its status.
        /// </summary>
        public string recvdata = "";
    }
}
