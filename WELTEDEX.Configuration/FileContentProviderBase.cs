/*
 * Caches what a subclass's ReadContent returns. The Content getter reads on first access, then on
 * later accesses compares the recorded UTC read time with the file's modified time to decide
 * whether to read again.
 */
using System;

namespace WELTEDEX.Configuration
{
    public abstract class FileContentProviderBase<TContent> : ProviderBase, IContentProvider<TContent>, IFileBasedProvider
    {
        private readonly string _fileName;
        private DateTimeOffset? _lastReadDate;
        private TContent _content;

        protected FileContentProviderBase(string name = null)
            : base(name)
        {

        }

        /// <summary>
        /// A null fileName is rejected, while a null name falls back to the type name in
        /// ProviderBase.
        /// </summary>
        protected FileContentProviderBase(string fileName, string name = null)
            : base(name)
        {
            if (fileName == null)
                throw new ArgumentNullException(nameof(fileName));

            _fileName = fileName;
        }

        /// <summary>
        /// This is called only from Content. If it throws, the previous cached value and read time
        /// stay unchanged.
        /// </summary>
        protected abstract TContent ReadContent();

        public TContent Content
        {
            get
            {
                // No read yet means the file is always read; after that, content is cached until
                // the file is modified after the last read, or for good when there is no file.
                if (_lastReadDate != null)
                {
                    if (_fileName == null)
                        return _content;

                    var lastModified = IO.FileSystem.Context.Get(_fileName).DateModified;

                    // The comparison is strict, so equal times cause a re-read. For example, a
                    // read at 10:00 and a modification at 10:05 gives false, so the file is read
                    // again.
                    if (_lastReadDate.Value > lastModified)
                        return _content;
                }

                try
                {
                    _content = ReadContent();
                    _lastReadDate = DateTimeOffset.UtcNow;
                    return _content;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public string FileName => _fileName;

        public DateTimeOffset? LastReadDate => _lastReadDate;
    }
}
