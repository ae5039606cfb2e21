using System.IO;
using WELTEDEX.IO.MetaData;

namespace WELTEDEX.IO
{
    /// <summary>
    /// Entry point to file-system metadata; Context reads the local file system.
    /// </summary>
    public class FileSystem
    {
        public static FileSystem Context { get; } = new FileSystem();

        /// <summary>
        /// Returns an IDirectoryMetaData for a directory, otherwise an IFileMetaData.
        /// </summary>
        public IFileSystemEntryMetaData Get(string path) => Directory.Exists(path)
            ? (IFileSystemEntryMetaData)new DirectoryMetaData(path)
            : new FileMetaData(path);
    }
}
