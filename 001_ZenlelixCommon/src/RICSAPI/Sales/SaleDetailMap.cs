/*
 * Links a sale detail id to a product item and a transaction type.
 */
namespace Zenlelix.Common.RICSAPI.Sales
{
    public class SaleDetailMap
    {
        public string SaleDetailId { get; set; }
        public string ProductItemId { get; set; }
        public string TransactionType { get; set; }
    }
}
