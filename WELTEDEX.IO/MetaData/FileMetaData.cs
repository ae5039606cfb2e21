using System;
using System.IO;

namespace WELTEDEX.IO.MetaData
{
    /// <summary>
    /// Metadata of a file on the local file system, read from the file on each access.
    /// </summary>
    public class FileMetaData : IFileMetaData
    {
        private readonly string _path;

        public FileMetaData(string path)
        {
            _path = path;
        }

        public FileAttributes Attributes
        {
            get => (FileAttributes)File.GetAttributes(_path);
            set => File.SetAttributes(_path, (System.IO.FileAttributes)value);
        }

        public string Extension => Path.GetExtension(_path);

        public DateTimeOffset DateModified => File.GetLastWriteTimeUtc(_path);
    }
}
