/*
 * One tax on a sale line, with its rate, taxable amount, total and ids.
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class TaxLine
    {
        public decimal ApplicableAmount { get; set; }

        public string Description { get; set; } = string.Empty;

        public string EventId { get; set; }

        public string ProductType { get; set; }

        public decimal? TaxRate { get; set; }

        /// <summary>
        /// TaxId and Description start as empty strings, not null.
        /// </summary>
        public string TaxId { get; set; } = string.Empty;

        public decimal Total { get; set; }

        public string Version => "1";
    }
}
