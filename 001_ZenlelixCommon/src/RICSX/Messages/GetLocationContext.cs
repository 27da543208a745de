/*
 * Holds the parameters of a location lookup together with its result.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetLocationContext
    {
        public GetLocationParameters Parameters { get; set; }
        public GetLocationResult Result { get; set; }
    }
}
