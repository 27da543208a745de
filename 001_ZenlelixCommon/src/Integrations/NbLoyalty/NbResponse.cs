/*
 * Base response with a success flag, and a reusable code-and-message payload.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty
{
    public class NbResultData
    {
        public int? code { get; set; }
        public string message { get; set; }
    }

    public class NbResponse
    {
        public bool success { get; set; }
    }
}
