using System;
using System.IO;

namespace WELTEDEX.IO.MetaData
{
    /// <summary>
    /// Metadata of a directory on the local file system, read from the directory on each access.
    /// </summary>
    public class DirectoryMetaData : IDirectoryMetaData
    {
        private readonly string _path;

        public DirectoryMetaData(string path)
        {
            _path = path;
        }

        public DirectoryAttributes Attributes
        {
            get => (DirectoryAttributes)File.GetAttributes(_path);
            set => File.SetAttributes(_path, (System.IO.FileAttributes)value);
        }

        public DateTimeOffset DateModified => Directory.GetLastWriteTimeUtc(_path);
    }
}
