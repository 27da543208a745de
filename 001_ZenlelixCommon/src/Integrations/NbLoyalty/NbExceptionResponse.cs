/*
 * Failure response: the shared success flag plus a code and message.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty
{
    public class NbExceptionResponse : NbResponse
    {
        public NbResultData data { get; set; }
    }
}
