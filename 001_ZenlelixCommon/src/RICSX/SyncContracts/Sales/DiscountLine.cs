/*
 * One discount on a sale line, with its amounts, application and calculation types, and version
 * "1".
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class DiscountLine
    {
        public decimal ApplicableAmount { get; set; }

        public DiscountApplicationType ApplicationType { get; set; }

        public DiscountCalculationType CalculationType { get; set; }

        /// <summary>
        /// Starts as an empty string, so it is never null unless set to null.
        /// </summary>
        public string Description { get; set; } = string.Empty;

        public decimal DiscountAmount { get; set; }

        public decimal Total { get; set; }

        public string Version => "1";
    }
}
