/*
 * Enumerations for sale settings. Every enum except MerchantType carries StringEnumConverter, so
 * it serializes to JSON as a member name such as "Up" rather than a number. MerchantType
 * serializes as its integer. The Description text on ReturnInventoryBehaviorType can be read
 * through reflection.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;

namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public enum MerchantType
    {
        NonIntegrated,
        Payload,
        BrabenixPay
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum RoundingRuleType
    {
        Nearest,
        Up,
        Down,
        NearestFiveCents
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ReturnInventoryBehaviorType
    {
        [Description("Item is resellable")]
        Resellable = 0,
        [Description("Item is non-resellable")]
        Nonsellable = 1
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ThirdPartyLoyaltyProvider
    {
        None,
        NBLoyalty
    }
}
