/*
 * A blob path together with the file's full contents held as bytes.
 */
using System.IO;

namespace Zenlelix.Common.Storage.File
{
    public interface IStorageFile : IBlobPath
    {
        byte[] ByteStream { get; }
    }
}
