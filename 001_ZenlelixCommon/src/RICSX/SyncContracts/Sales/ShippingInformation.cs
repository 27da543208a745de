/*
 * One shipping charge on an invoice, with carrier, method, description and total.
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class ShippingInformation
    {
        public string Description { get; set; }

        public string ShippingCarrier { get; set; }

        public string ShippingMethod { get; set; }

        public decimal Total { get; set; }

        public string Version => "1";
    }
}
