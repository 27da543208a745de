/*
 * Describes a paged e-commerce listing query. It holds Skip, and Take that starts at 100. It also
 * holds vendor and adapter filters, title, vendor and modified-after search terms, flags that ask
 * for inventory or metadata, an FBA flag and a page cursor.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	using System.Collections.Generic;

	public class GetECommerceListingDataParameters
	{
		public int Skip { get; set; }
		public int Take { get; set; } = 100;
		public string Vendor { get; set; }
		public string AdapterLabel { get; set; }
		public IEnumerable<string> AdapterIdentifiers { get; set; }

		public string SearchTitle { get; set; }
		public string SearchVendor { get; set; }
		public System.DateTime? SearchModifiedAfter { get; set; }

		public bool GetInventoryData { get; set; }
		public bool GetMetadataFields { get; set; }
		public bool FBA { get; set; }
		/// <summary>
		/// GetECommerceListingDataResult exposes a string PageCursor of the same name.
		/// </summary>
		public string PageCursor { get; set; }
	}
}
