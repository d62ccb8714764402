// Stand-in for Xceed.FileSystem (Xceed FileSystem for .NET CF): disk file/folder by path and the byte-progress event of a copy.
using System;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("xceed.zip")]

namespace Xceed.FileSystem
{
    public class DiskFile
    {
        internal readonly string FullName;

        public DiskFile(string fullName)
        {
            FullName = fullName;
        }
    }

    public abstract class AbstractFolder
    {
        internal readonly string FullName;

        protected AbstractFolder(string fullName)
        {
            FullName = fullName;
        }
    }

    public class DiskFolder : AbstractFolder
    {
        public DiskFolder(string fullName) : base(fullName) { }
    }

    public class ByteProgressionInfo
    {
        private readonly long processed;
        private readonly long total;

        internal ByteProgressionInfo(long processed, long total)
        {
            this.processed = processed;
            this.total = total;
        }

        public long Processed { get { return processed; } }
        public long Total { get { return total; } }
    }

    public class ByteProgressionEventArgs : EventArgs
    {
        private readonly ByteProgressionInfo all_files_bytes;

        internal ByteProgressionEventArgs(long processed, long total)
        {
            all_files_bytes = new ByteProgressionInfo(processed, total);
        }

        /// <summary>
        /// Bytes done and to do over all the files of the operation.
        /// </summary>
        public ByteProgressionInfo AllFilesBytes
        {
            get
            {
                return all_files_bytes;
            }
        }
    }

    public delegate void ByteProgressionEventHandler(object sender, ByteProgressionEventArgs e);

    public class FileSystemEvents
    {
        public event ByteProgressionEventHandler ByteProgression;

        internal void Raise_Byte_Progression(object sender, long processed, long total)
        {
            if (ByteProgression != null)
            {
                ByteProgression(sender, new ByteProgressionEventArgs(processed, total));
            }
        }
    }
}
