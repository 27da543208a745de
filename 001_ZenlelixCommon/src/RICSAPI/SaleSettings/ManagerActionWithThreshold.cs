/*
 * Holds a switch for a manager action with nullable dollar and percent thresholds.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class ManagerActionWithThreshold
    {
        public decimal? DollarAmount { get; set; }
        public bool Enabled { get; set; }
        public decimal? Percent { get; set; }
    }
}
