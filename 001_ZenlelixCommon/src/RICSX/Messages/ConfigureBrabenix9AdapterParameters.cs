/*
 * Request whose only content is the Brabenix9Token string.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class ConfigureBrabenix9AdapterParameters
    {
        public string Brabenix9Token { get; set; }
    }
}
