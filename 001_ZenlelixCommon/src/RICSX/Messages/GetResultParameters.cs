/*
 * Request carrying one MessageNumber string, with no default set.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetResultParameters
	{
		public string MessageNumber { get; set; }
	}
}
