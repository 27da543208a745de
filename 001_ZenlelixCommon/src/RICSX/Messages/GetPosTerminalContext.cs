/*
 * Holds the parameters of a POS terminal lookup together with its result.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetPosTerminalContext
	{
		public GetPosTerminalParameters Parameters { get; set; }
		public GetPosTerminalResult Result { get; set; }
	}
}
