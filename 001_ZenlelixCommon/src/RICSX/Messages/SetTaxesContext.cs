/*
 * Pairs a set-taxes request with its result so that both travel as one object.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class SetTaxesContext
    {
        public SetTaxesParameters Parameters { get; set; }

        public SetTaxesResult Result { get; set; }
    }
}
