/*
 * Request naming an identity and a tenant; a null TokenType means no token kind was chosen.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class ImpersonateIdentityParameters
	{
		public string IdentityId { get; set; }
		public string TenantId { get; set; }
		public enum TokenTypeEnum
		{
			ShortLived = 0,
			LongLived = 1
		}
		public TokenTypeEnum? TokenType { get; set; }
	}
}
