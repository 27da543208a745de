/*
 * Holds the API key and secret and the brand, location and terminal ids for one external
 * integration, plus whether gift cards need a PIN.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
	public class ClutchSettings
	{
		public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public string BrandId { get; set; }
        public bool GiftCardRequirePIN { get; set; }
        public string LocationId { get; set; }
        public string TerminalId { get; set; }
	}
}
