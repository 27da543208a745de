/*
 * Pairs a special tax events request with its result so that both can be passed as one object.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class SetSpecialTaxEventsContext
    {
        public SetSpecialTaxEventsParameters Parameters { get; set; }

        public SetSpecialTaxEventsResult Result { get; set; }
    }
}
