/*
 * Returns a copy of the input with the bytes between the first 50 and the last 50 reversed,
 * leaving those outer bytes unchanged; null gives null.
 */
using System.Linq;

namespace Ixnoria.Overlord.Processor.KK.Helpers
{
    internal static class BinaryReverser
    {
        public static byte[] TransformFirst50Bytes(byte[] fileBin)
        {
            if (fileBin == null)
                return null;

            byte[] finalFileBin = fileBin.ToArray();
            int fileBinLength = finalFileBin.Length;

            byte[] transformedBuffer = new byte[fileBinLength];

            // Arrays shorter than 101 bytes skip both loops and come back as unchanged copies.
            for (int i = 50; i <= fileBinLength - 51; i++)
            {
                byte reversedValue = finalFileBin[fileBinLength - i - 1];
                transformedBuffer[i] = reversedValue;
            }

            // Copying back from a separate buffer keeps the reads from seeing bytes already
            // overwritten.
            for (int i = 50; i <= fileBinLength - 51; i++)
            {
                finalFileBin[i] = transformedBuffer[i];
            }

            return finalFileBin;
        }

    }
}
