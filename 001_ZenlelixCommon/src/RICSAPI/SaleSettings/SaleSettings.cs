/*
 * Gathers point-of-sale settings into one object for a tenant and location: the integration,
 * customer, device, merchant, receipt and loyalty sections, drawer limits, return and refund
 * options, the rounding rule, and the lists of return methods, return reasons and tender types.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class SaleSettings
    {
        public ClutchSettings ClutchSettings { get; set; }

        public CustomerSettings CustomerSettings { get; set; }

        public DeviceSettings DeviceSettings { get; set; }

        /// <summary>
        /// The decimals and bools here default to zero and false, while the section objects and
        /// lists start as null.
        /// </summary>
        public decimal DrawerMaxAmount { get; set; }

        public decimal DrawerMinAmount { get; set; }

        public bool EnableStandAloneReturns { get; set; }

        public string LocationId { get; set; }

        public bool LocationsCanOverridePaymentDetails { get; set; }

        public bool LocationsCanOverrideRefunds { get; set; }

        public MerchantSettings MerchantSettings { get; set; }

        public ReceiptOptionSettings ReceiptOptionSettings { get; set; }

        public ICollection<ReturnMethod> ReturnMethods { get; set; }

        public ICollection<ReturnReason> ReturnReasons { get; set; }

        public RoundingRuleType RoundingRule { get; set; }

        public string TenantId { get; set; }

        public ICollection<TenderTypeOption> TenderTypeOptions { get; set; }

        public ThirdPartyLoyaltySettings ThirdPartyLoyaltySettings { get; set; }
    }
}
