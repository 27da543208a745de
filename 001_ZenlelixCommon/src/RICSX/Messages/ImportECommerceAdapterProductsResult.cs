/*
 * Response giving a count of successful imports and, for each failure, its product name and error
 * strings.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class ImportECommerceAdapterProductsResult : BrabenixXResponse
	{
		public int SuccessImportCount { get; set; }
		public IEnumerable<FailedImport> FailedImports { get; set; }

		public class FailedImport
		{
			public string ProductName { get; set; }
			public List<string> Errors { get; set; }
		}
	}
}
