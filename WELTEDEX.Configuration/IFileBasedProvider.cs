/*
 * A provider backed by a file, with the time it was last read.
 */
using System;

namespace WELTEDEX.Configuration
{
    public interface IFileBasedProvider : IProvider
    {
        string FileName { get; }

        DateTimeOffset? LastReadDate { get; }
    }
}
