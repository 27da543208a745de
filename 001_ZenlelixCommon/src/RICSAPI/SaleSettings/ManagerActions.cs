/*
 * Lists which actions are flagged for manager handling. Discounts and returns carry thresholds
 * through ManagerActionWithThreshold, and the rest are plain switches.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class ManagerActions
    {
        public bool AllowStandAloneReturns { get; set; }
        public ManagerActionWithThreshold ApplyDiscounts { get; set; }
        public bool ManageDrawer { get; set; }
        public bool ModifyPrice { get; set; }
        public ManagerActionWithThreshold ReturnThreshold { get; set; }
    }
}
