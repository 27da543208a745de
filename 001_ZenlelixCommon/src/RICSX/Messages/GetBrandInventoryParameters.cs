/*
 * Carries the filters for a brand inventory query: a list of UPCs, a location, a brand, an
 * optional start and end date, and optional Skip and Take counts that can be left null.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetBrandInventoryParameters
	{
		public IEnumerable<string> UpcList { get; set; }
		public string LocationId { get; set; }
		public string Brand { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public int? Skip { get; set; }
		public int? Take { get; set; }
	}
}
