/*
 * Describes a tender type by id and label, with a subtype id and label and an on switch.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class TenderTypeOption
    {
        public bool Enabled { get; set; }
        public string TenderTypeOptionId { get; set; }
        public string TenderTypeOptionLabel { get; set; }
        public string TenderTypeOptionSubTypeId { get; set; }
        public string TenderTypeOptionSubTypeLabel { get; set; }
    }
}
