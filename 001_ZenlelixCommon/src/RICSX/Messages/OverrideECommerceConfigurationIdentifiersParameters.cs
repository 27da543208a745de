/*
 * Request for one Vendor and AdapterLabel carrying pairs, each linking an adapter's unique
 * identifier to a global identifier.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class OverrideECommerceConfigurationIdentifiersParameters
	{
		public string Vendor { get; set; }
		public string AdapterLabel { get; set; }
		public IEnumerable<IdentifierOverride> IdentifierOverrides { get; set; }
		public class IdentifierOverride
		{
			public string AdapterUniqueIdentifier { get; set; }
			public string GlobalIdentifier { get; set; }
		}
	}
}
