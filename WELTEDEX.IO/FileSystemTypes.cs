/*
 * Declares the flag and mode enums for describing and opening file system entries, and read-only
 * metadata interfaces giving a modified time and settable, typed attributes.
 */
namespace WELTEDEX.IO {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
[Serializable]
[DefaultValue(FileAttributes.Normal)]
[Flags]
public enum FileAttributes: Int32 {Normal = 128, Archive = 32, Compressed = 2048, Encrypted = 16384, Hidden = 2, [ComVisible(false)] IntegrityStream = 32768, [ComVisible(false)] NoScrubData = 131072, NotContentIndexed = 8192, Offline = 4096, ReadOnly = 1, ReparsePoint = 1024, SparseFile = 512, System = 4, Temporary = 256}
/// <summary>
/// Values match the framework's file attributes, so a cast keeps every bit.
/// </summary>
[Serializable]
[DefaultValue(DirectoryAttributes.Directory)]
[Flags]
public enum DirectoryAttributes: Int32 {Directory = 16, Archive = 32, Compressed = 2048, Encrypted = 16384, Hidden = 2, [ComVisible(false)] IntegrityStream = 32768, [ComVisible(false)] NoScrubData = 131072, NotContentIndexed = 8192, Offline = 4096, ReadOnly = 1, ReparsePoint = 1024, SparseFile = 512, System = 4, Temporary = 256}
[Serializable]
[Flags]
public enum FileCreationOptions: Int32 {None = 0, Asynchronous = 1073741824, Encrypted = 16384, RandomAccess = 268435456, SequentialScan = 134217728, WriteThrough = -2147483648}
[Serializable]
[DefaultValue(FileOpeningMode.ReadOrWrite)]
public enum FileOpeningMode: Int32 {Read = 1, Write = 2, ReadOrWrite = 3, Truncate = 5, Append = 6}
[Serializable]
[DefaultValue(FileShare.None)]
public enum FileShare: Int32 {None = 0, Read = 1, Write = 2, ReadOrWrite = 3, Delete = 4}
[Serializable]
[DefaultValue(FileSystemEntryAttributes.Normal)]
[Flags]
public enum FileSystemEntryAttributes: Int32 {Normal = 128, Archive = 32, Compressed = 2048, Encrypted = 16384, Hidden = 2, [ComVisible(false)] IntegrityStream = 32768, [ComVisible(false)] NoScrubData = 131072, NotContentIndexed = 8192, Offline = 4096, ReadOnly = 1, ReparsePoint = 1024, SparseFile = 512, System = 4, Temporary = 256, Device = 64}
}
namespace WELTEDEX.IO.MetaData {
using System;
public interface IFileSystemEntryMetaData {
DateTimeOffset DateModified {get;}}
/// <summary>
/// Files and directories share DateModified from the base but carry differently typed Attributes.
/// </summary>
public interface IDirectoryMetaData: IFileSystemEntryMetaData {
DirectoryAttributes Attributes {get; set;}}
public interface IFileMetaData: IFileSystemEntryMetaData {
FileAttributes Attributes {get; set;}
    String Extension {get;}}
}
