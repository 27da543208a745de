/*
 * Holds per-merchant counts of updated tokens from two sources, keyed by MerchantIdentifier, as
 * nullable values mapped to camelCase JSON keys. Validate checks only the identifier's length; the
 * four counts are never checked, so null or negative values pass.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class MerchantUpdatedTokensSummary
    {
        public MerchantUpdatedTokensSummary()
        {
        }

        /// <summary>
        /// All parameters default to null; the serializer uses the empty constructor instead.
        /// </summary>
        public MerchantUpdatedTokensSummary(string merchantIdentifier = default(string), int? accountUpdaterUpdatedTokensCount = default(int?), int? totalUniqueAccountUpdaterUpdates = default(int?), int? nocUpdatedTokensCount = default(int?), int? totalUniqueNOCUpdates = default(int?))
        {
            MerchantIdentifier = merchantIdentifier;
            AccountUpdaterUpdatedTokensCount = accountUpdaterUpdatedTokensCount;
            TotalUniqueAccountUpdaterUpdates = totalUniqueAccountUpdaterUpdates;
            NocUpdatedTokensCount = nocUpdatedTokensCount;
            TotalUniqueNOCUpdates = totalUniqueNOCUpdates;
        }

        [JsonProperty(PropertyName = "merchantIdentifier")]
        public string MerchantIdentifier { get; set; }

        [JsonProperty(PropertyName = "accountUpdaterUpdatedTokensCount")]
        public int? AccountUpdaterUpdatedTokensCount { get; set; }

        [JsonProperty(PropertyName = "totalUniqueAccountUpdaterUpdates")]
        public int? TotalUniqueAccountUpdaterUpdates { get; set; }

        [JsonProperty(PropertyName = "nocUpdatedTokensCount")]
        public int? NocUpdatedTokensCount { get; set; }

        /// <summary>
        /// Uses the NOC capitalisation in both the property and its JSON key, unlike
        /// NocUpdatedTokensCount and its key.
        /// </summary>
        [JsonProperty(PropertyName = "totalUniqueNOCUpdates")]
        public int? TotalUniqueNOCUpdates { get; set; }

        /// <summary>
        /// A null identifier passes. Otherwise an identifier of 100 characters passes and one of
        /// 101 throws a MaxLength ValidationException.
        /// </summary>
        public virtual void Validate()
        {
            if (MerchantIdentifier != null)
            {
                if (MerchantIdentifier.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MerchantIdentifier", 100);
                }
                if (MerchantIdentifier.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MerchantIdentifier", 0);
                }
            }
        }
    }
}
