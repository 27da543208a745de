/*
 * A house charge payment tied to a sale id.
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class HouseChargeLine
    {
        public decimal Payment { get; set; }

        public string SaleId { get; set; }

        public string Version => "1";
    }
}
