/*
 * Holds the merchant id and type plus store-and-forward settings: an on switch and two decimal
 * thresholds, each zero when unset.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class MerchantSettings
    {
        public bool? LocationsCanOverride { get; set; }
        public string MerchantId { get; set; }
        public MerchantType MerchantType { get; set; }
        public bool StoreAndForwardEnabled { get; set; }
        public decimal StoreAndForwardOutageThreshold { get; set; }
        public decimal StoreAndForwardTransactionThreshold { get; set; }
    }
}
