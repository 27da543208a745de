/*
 * Kinds of storage container, numbered from 1, so the default value 0 names no member.
 */
namespace Zenlelix.Common.Storage
{
    public enum StorageContainerType
    {
        Feedback = 1,
        Reporting = 2,
        EmailAttachment = 3,
        ChunkFile = 4,
    }
}
