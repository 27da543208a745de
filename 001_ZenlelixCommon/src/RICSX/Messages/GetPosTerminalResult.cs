namespace Zenlelix.Common.RICSX.Messages
{
    public class GetPosTerminalResult
    {
        /// <summary>
        /// This result does not derive from BrabenixXResponse, so it carries no shared response fields.
        /// </summary>
        public string TerminalId { get; set; }
    }
}
