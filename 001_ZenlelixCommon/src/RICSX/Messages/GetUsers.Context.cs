/*
 * Holds the users-to-import request together with its reply.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetUsersToImportContext
    {
        public GetUsersToImportParameters Parameters { get; set; }
        public GetUsersToImportResult Result { get; set; }
    }
}
