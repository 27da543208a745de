/*
 * Pages through products of a season. SeasonYear is a string, and Skip and Take are ints that read
 * as 0 when unset.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetProductsBySeasonParameters
	{
		public int Skip { get; set; }
		public int Take { get; set; }
		public string Season { get; set; }
		public string SeasonYear { get; set; }
        public string TenantId { get; set; }
    }
}
