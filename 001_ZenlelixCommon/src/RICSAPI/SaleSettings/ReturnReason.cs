/*
 * Describes a return reason by id and label, with an on switch, the inventory behavior it applies,
 * and that behavior's label.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class ReturnReason
    {
        public bool Enabled { get; set; }
        public ReturnInventoryBehaviorType InventoryBehavior { get; set; }
        public string InventoryBehaviorLabel { get; set; }
        public string ReturnReasonId { get; set; }
        public string ReturnReasonLabel { get; set; }
    }
}
