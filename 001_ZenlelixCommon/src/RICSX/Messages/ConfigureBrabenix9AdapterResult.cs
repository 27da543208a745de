/*
 * Response to that configuration, adding only a text message.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class ConfigureBrabenix9AdapterResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
