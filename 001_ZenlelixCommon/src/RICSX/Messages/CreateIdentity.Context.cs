/*
 * Pairs a CreateIdentity request with its reply in one holder.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreateIdentityContext
    {

        public CreateIdentityParameters Parameters { get; set; }
        public CreateIdentityResult Result { get; set; }
    }
}
