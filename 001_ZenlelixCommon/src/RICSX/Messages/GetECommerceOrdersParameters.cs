/*
 * Filters for an e-commerce order query: order ids, a creation month as a nullable DateTime, one
 * status or a list of statuses, and optional paging counts.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetECommerceOrdersParameters
    {
	    public IEnumerable<string> OrderIds { get; set; }
	    public DateTime? YearMonthCreated { get; set; }
	    public string Status { get; set; }
		public List<string> Statuses { get; set; }
	    public int? Skip { get; set; }
	    public int? Take { get; set; }
    }
}
