/*
 * Discount enumerations serialized to JSON as member names through StringEnumConverter, so
 * renaming a member changes the JSON text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DiscountCalculationType
    {
        Percentage,
        Currency
    }


    [JsonConverter(typeof(StringEnumConverter))]
    public enum DiscountApplicationType
    {
        EntireSale = 0,
        IndividualItem = 1,
    }
}
