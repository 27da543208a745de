/*
 * Request holding a sequence of constant-name strings, which starts null.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetValidationConstantsParameters
	{
		public IEnumerable<string> Constants { get; set; }
	}
}
