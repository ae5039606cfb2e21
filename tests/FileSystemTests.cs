/*
 * Checks that FileSystem.Context.Get returns file metadata for a file path and directory metadata
 * for a directory path. It compares extension, attributes and modification time against values set
 * through System.IO on fresh temporary entries, and checks that setting Attributes on the returned
 * object reaches the disk.
 */
using System;
using System.IO;
using WELTEDEX.IO;
using WELTEDEX.IO.MetaData;
using FileAttributes = WELTEDEX.IO.FileAttributes;
using Xunit;

namespace WELTEDEX.Tests
{
    public class FileSystemTests
    {
        [Fact]
        public void GetReadsAndWritesFileMetaData()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xaml");
            File.WriteAllText(path, "");
            var written = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            // A UTC kind makes the expected DateTimeOffset an exact instant, so the comparison
            // does not depend on the local time zone.
            File.SetLastWriteTimeUtc(path, written);

            var file = (IFileMetaData)FileSystem.Context.Get(path);
            Assert.Equal(".xaml", file.Extension);
            Assert.Equal(new DateTimeOffset(written), file.DateModified);

            file.Attributes = FileAttributes.ReadOnly;
            // A second Get is used, so the ReadOnly flag must have been written to disk by the
            // setter.
            Assert.True(((IFileMetaData)FileSystem.Context.Get(path)).Attributes.HasFlag(FileAttributes.ReadOnly));
            File.Delete(path);
        }

        [Fact]
        public void GetReturnsDirectoryMetaDataForDirectory()
        {
            var path = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var written = new DateTime(2021, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            Directory.SetLastWriteTimeUtc(path, written);

            var directory = (IDirectoryMetaData)FileSystem.Context.Get(path);
            // Directories report a separate DirectoryAttributes type.
            Assert.True(directory.Attributes.HasFlag(DirectoryAttributes.Directory));
            Assert.Equal(new DateTimeOffset(written), directory.DateModified);
            Directory.Delete(path);
        }
    }
}
