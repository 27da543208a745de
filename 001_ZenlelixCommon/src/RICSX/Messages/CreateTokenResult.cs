/*
 * Response carrying the issued token string on top of BrabenixXResponse.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreateTokenResult : BrabenixXResponse
    {
        public string Token { get; set; }
    }
}
