/*
 * A blob path together with a stream that supplies the file's contents.
 */
using System.IO;

namespace Zenlelix.Common.Storage.File
{
    public interface IStorageStream : IBlobPath
    {
        Stream SourceStream { get; }
    }
}
