/*
 * An immutable byte count that, on construction, splits its total into whole terabytes, gigabytes,
 * megabytes and kilobytes plus leftover bytes, and caches a one-decimal text form. The From*
 * factories scale their argument by powers of 1024 and pass it to the constructor. The constructor
 * calls Process once, so properties and ToString are plain reads afterwards. Comparison is by
 * TotalBytes only.
 */
using System;
using Optional;

namespace Ixnoria.Utils
{
    public struct MemorySize : IComparable
    {
        /// <summary>
        /// Unit suffixes indexed by how many times the value was divided by 1024; the empty first
        /// entry leaves plain bytes unsuffixed.
        /// </summary>
        private static readonly string[] POSTFIXES = new string[] { "", "k", "M", "G", "T" };
        private static readonly long KB = 1024;
        private static readonly long MB = KB * KB;
        private static readonly long GB = MB * KB;
        private static readonly long TB = GB * KB;

        private readonly string _stringRepresentation;

        public static MemorySize FromBytes(long bytes) => new MemorySize(bytes);

        public static MemorySize FromKiloBytes(long kiloBytes) => new MemorySize(kiloBytes * KB);

        public static MemorySize FromMegaBytes(long megaBytes) => new MemorySize(megaBytes * MB);

        public static MemorySize FromGigaBytes(long gigaBytes) => new MemorySize(gigaBytes * GB);

        public static MemorySize FromTeraBytes(long teraBytes) => new MemorySize(teraBytes * TB);

        public MemorySize(long bytes)
        {
            TotalBytes = bytes;
            (long teraBytes, long gigaBytes, long megaBytes, long kiloBytes, long bytes_, string str) = Process(bytes);

            TeraBytes = teraBytes;
            GigaBytes = gigaBytes;
            MegaBytes = megaBytes;
            KiloBytes = kiloBytes;
            Bytes = bytes_;

            // A default(MemorySize) never runs this constructor, so its ToString returns null.
            _stringRepresentation = str;
        }

        public long TotalBytes { get; private set; }

        public long TeraBytes { get; private set; }

        public long GigaBytes { get; private set; }

        public long MegaBytes { get; private set; }

        public long KiloBytes { get; private set; }

        public long Bytes { get; private set; }

        public override string ToString()
        {
            return _stringRepresentation;
        }

        /// <summary>
        /// Breakdown by successive floor division with subtraction of each unit, e.g. 1536 gives
        /// KiloBytes 1 and Bytes 512. The text divides a double by 1024 while it is at least 1024,
        /// so 1536 becomes "1.5 k" under the current culture's N1 format.
        /// </summary>
        private static (long teraBytes, long gigaBytes, long megaBytes, long kiloBytes, long bytes, string str) Process(long totalBytes)
        {
            long b = totalBytes;
            long teraBytes = GetFloor(b, TB);
            b -= teraBytes * TB;

            long gigaBytes = GetFloor(b, GB);
            b -= gigaBytes * GB;

            long megaBytes = GetFloor(b, MB);
            b -= megaBytes * MB;

            long kiloBytes = GetFloor(b, KB);
            b -= kiloBytes * KB;

            long bytes = b;

            int c = 0;

            double d = totalBytes;
            while (d >= 1024)
            {
                d /= 1024;
                ++c;

                // Stops after four divisions, so anything at or beyond a terabyte stays in "T",
                // e.g. 2048 TB prints as "2,048.0 T".
                if (c >= POSTFIXES.Length - 1)
                    break;
            }
            string str = d.ToString("N1") + " " + POSTFIXES[c];

            return (teraBytes, gigaBytes, megaBytes, kiloBytes, bytes, str);
        }

        private static long GetFloor(long totalBytes, long constValue)
        {
            var val = (long)Math.Floor(((double)totalBytes) / constValue);
            return val;
        }

        public int CompareTo(object obj)
        {
            // Null or any non-MemorySize argument falls through and compares as equal.
            if (obj is MemorySize mb)
            {
                if (this.TotalBytes > mb.TotalBytes)
                    return 1;
                else if (this.TotalBytes < mb.TotalBytes)
                    return -1;
            }

            return 0;
        }
    }
}
