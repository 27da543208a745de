/*
 * Request model whose only field is the customer's email address.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty.Account
{
    public class GetEventsForReturnRequest
    {
        public string email { get; set; }
    }
}
