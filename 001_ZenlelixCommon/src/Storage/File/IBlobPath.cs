/*
 * Identifies a stored blob by its virtual path and file name.
 */
using System.IO;

namespace Zenlelix.Common.Storage.File
{
    public interface IBlobPath
    {
        string VirtualPath { get; }
        string FileName { get; }
    }
}
