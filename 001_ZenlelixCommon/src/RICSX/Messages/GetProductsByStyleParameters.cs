/*
 * Pages through products by style for a tenant, using Skip and Take.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetProductsByStyleParameters
	{
		public int Skip { get; set; }
		public int Take { get; set; }
        public string TenantId { get; set; }
    }
}
