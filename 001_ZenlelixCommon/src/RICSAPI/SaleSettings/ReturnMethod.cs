/*
 * Describes a return method by id and label, with a subtype id and label and an on switch.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class ReturnMethod
    {
        public bool Enabled { get; set; }
        public string ReturnMethodId { get; set; }
        public string ReturnMethodLabel { get; set; }
        public string ReturnMethodSubTypeId { get; set; }
        public string ReturnMethodSubTypeLabel { get; set; }
    }
}
