/*
 * Says whether a sale needs a customer and whether locations may override that.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class CustomerSettings
    {
        public bool CustomerRequiredForSale { get; set; }

        public bool LocationsCanOverride { get; set; }
    }
}
