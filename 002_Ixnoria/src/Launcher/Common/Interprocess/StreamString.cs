/*
 * Frames strings on a stream as a two-byte big-endian length followed by UTF-16 little-endian
 * bytes; for example, "Dobranoc" becomes the prefix 0x00 0x10 followed by 16 bytes.
 */
using System.Text;
using System.IO;

namespace Ixnoria.Launcher.Common.Interprocess
{
    public class StreamString
    {
        private Stream ioStream;
        private UnicodeEncoding streamEncoding;

        public StreamString(Stream ioStream)
        {
            this.ioStream = ioStream;
            streamEncoding = new UnicodeEncoding();
        }

        public string ReadString()
        {
            int len = 0;
            // The length is the high byte times 256 plus the low byte, so at most 65535 bytes.
            len = ioStream.ReadByte() * 256;
            len += ioStream.ReadByte();
            var inBuffer = new byte[len];
            ioStream.Read(inBuffer, 0, len);

            return streamEncoding.GetString(inBuffer);
        }

        public int WriteString(string outString)
        {
            var outBuffer = streamEncoding.GetBytes(outString);
            var len = outBuffer.Length;
            // Strings longer than 65535 encoded bytes are cut to that length; the returned count
            // is the full encoded length plus the two prefix bytes.
            if (len > ushort.MaxValue)
                len = ushort.MaxValue;
            ioStream.WriteByte((byte)(len / 256));
            ioStream.WriteByte((byte)(len & 255));
            ioStream.Write(outBuffer, 0, len);
            ioStream.Flush();

            return outBuffer.Length + 2;
        }
    }
}
