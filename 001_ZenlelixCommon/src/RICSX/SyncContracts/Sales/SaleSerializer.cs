/*
 * Enumerations for sale records. Each one is marked with StringEnumConverter, so JSON carries
 * member names rather than numbers. For example, TenderType.GiftCard is written as "GiftCard" even
 * though its value is 8. Renaming a member therefore changes the serialized text, while the
 * explicit numbers matter only where values are stored or cast as integers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel;

namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SaleStatus
    {
        InProgress = 0,
        Suspended = 1,
        Invoiced = 2,
        Reclaimed = 3,
        Void = 4,
        Stored = 5
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum SaleType
    {
        POS,
        ECommerce,
        StoreSale
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum TransactionType
    {
        Sale,
        Return
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum GiftCardType
    {
        Internal,
        Clutch
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum PaymentType
    {
        Payload,
        NonIntegrated,
        Other,
        BrabenixPay
    }

    /// <summary>
    /// Numbered explicitly from 0 to 15 with no gaps.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TenderType
    {
        CreditOrDebit = 0,
        Cash = 1,
        Check = 2,
        Amazon = 3,
        Shopify = 4,
        BigCommerce = 5,
        WooCommerce = 6,
        CashRounding = 7,
        GiftCard = 8,
        StoreCredit = 9,
        HouseCharge = 10,
        Other = 11,
        Insurance = 12,
        Charity = 13,
        HsaFsa = 14,
        EndingCashDrawer = 15
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum CardIssuer
    {
        AmericanExpress,
        DinersClub,
        Discover,
        Jcb,
        MasterCard,
        Visa
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum InputType
    {
        Swipe,
        Chip,
        Contactless,
        Manual,
        EmvQuickChip
    }

    /// <summary>
    /// Same name and values as the enum in the SaleSettings namespace, but a separate type without
    /// Description attributes. Moving a value between the two needs a cast or a name match.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ReturnInventoryBehaviorType
    {
        Resellable = 0,
        Nonsellable = 1
    }

    /// <summary>
    /// Description holds display text with spaces, such as "Master Card", while the JSON still uses
    /// the member name MasterCard.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TenderMapCardIssuers
    {
        [Description("American Express")]
        AmericanExpress,
        [Description("Discover")]
        Discover,
        [Description("Master Card")]
        MasterCard,
        [Description("Visa")]
        Visa
    }
}
