/*
 * Holds the settings for an automatic purchase-order generation run and round-trips them through
 * JSON with Newtonsoft.Json. GetInstance builds an object from a JSON string, and
 * GetSerializedString writes the current property values back out, so a settings object can be
 * stored as text and restored later. The properties are plain get/set values with no validation.
 * Only SortOrder and ReorderType have initializers.
 */
using Newtonsoft.Json;
using System;

namespace Zenlelix.Common.AutoGeneratePO
{
    public class AutoGeneratePOProperties
    {
        /// <summary>
        /// Deserializes with default Newtonsoft settings. JSON members that match no property are
        /// ignored, and properties absent from the JSON keep their initial values, so SortOrder
        /// stays "Class". The return type is nullable, but the method never returns null. Malformed
        /// JSON throws from the deserializer.
        /// </summary>
        public static AutoGeneratePOProperties? GetInstance(string json)
        {
            AutoGeneratePOProperties? results = JsonConvert.DeserializeObject<AutoGeneratePOProperties>(json);

            // The JSON literal null makes the deserializer return null, and an object with all
            // default values is returned in its place.
            if (results == null)
                return new AutoGeneratePOProperties();

            return results;
        }

        public string GetSerializedString()
        {
            // Writes every public property with default settings, nulls included, so the output
            // can be fed straight back into GetInstance.
            return JsonConvert.SerializeObject(this);
        }

        public string? OrganizationIdFilter { get; set; }
        public Guid BillToOrganizationId { get; set; }
        public Guid? ConsolidatedOrganizationId { get; set; }
        public string? SupplierIdFilter { get; set; }
        public string? ProductCustomEntryIdFilter { get; set; }
        public string? ClassIdFilter { get; set; }
        public string? ProductIdFilter { get; set; }
        public string SortOrder { get; set; } = "Class";
        public bool AllowBackOrdered { get; set; }
        public bool AllowSplitShipment { get; set; }
        public DateTime? ShipOnDate { get; set; }
        public DateTime? CancelOnDate { get; set; }
        public DateTime? PayOnDate { get; set; }
        public string? Comment { get; set; }
        public string? Alert { get; set; }
        public DateTime? ReportDate { get; set; }
        public string? ModifiedBy { get; set; }
        public byte POType { get; set; }
        public bool BasedOnSellThru { get; set; }
        public string? SellThruPercents { get; set; }
        public DateTime Period1FromDate { get; set; }
        public DateTime Period1ToDate { get; set; }
        public DateTime? Period2FromDate { get; set; }
        public DateTime? Period2ToDate { get; set; }
        public bool? Preview { get; set; }
        public int OnOrderNumberOfDays { get; set; }
        public DateTime? FirstReceivedFrom { get; set; }
        public DateTime? FirstReceivedTo { get; set; }
        public DateTime? LastReceivedFrom { get; set; }
        public DateTime? LastReceivedTo { get; set; }
        public bool IncludeOnlySkusAtRetail { get; set; }
        public byte ReorderType { get; set; } = 0;
        public bool ReduceOrderQtyByOnHand { get; set; }
        public bool ExcludeProductConflicts { get; set; }
        public bool ExcludeDisabled { get; set; }
        public bool ShowPOType { get; set; }
        public bool AlsoPrintCosts { get; set; }
        public Guid StoreOwnerOrganizationId { get; set; }
        public bool GenerateWorksheet { get; set; }
        public string? CustomEntryValue { get; set; }
    }
}
