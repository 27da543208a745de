/*
 * Holds a GetTaxes request together with its reply.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetTaxesContext    {

        public GetTaxesParameters Parameters { get; set; }
        public GetTaxesResult Result { get; set; }
    }
}
