/*
 * One reward applied to a sale line, with its program, amount, total and calculation type.
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class RewardLine
    {
        public DiscountCalculationType CalculationType { get; set; }

        public decimal RewardAmount { get; set; }

        public string RewardId { get; set; }

        public string RewardProgramId { get; set; }

        public string RewardProgramName { get; set; }

        public decimal Total { get; set; }

        public string Version => "1";
    }
}
