/*
 * Returns a copy of the input in which the bytes between the first 50 and the last 50 are
 * reversed, while the 50 bytes at each end keep their places; null input gives null.
 */
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.Conversion
{
	static class BinaryReverser
	{
		public static byte[] TransformFirst50Bytes(byte[] fileBin) => fileBin is null ? null : reverseFirst50(fileBin);

		private static byte[] reverseFirst50(byte[] fileBin)
		{
			var fileBytes = fileBin.ToArray();
			var lastIndex = fileBytes.Length;
			var firstChunk = new byte[lastIndex];

			// Index len-i-1 maps positions 50..len-51 onto themselves in reverse; for example,
			// length 104 reverses positions 50..53, and an array of 100 bytes or fewer comes back
			// as an unchanged copy.
			for (var i = 50; i <= lastIndex - 51; i++)
				firstChunk[i] = fileBytes[lastIndex - i - 1];

			// The reversed bytes are staged in a separate buffer first, because reversing in place
			// within a single loop would read bytes that had already been overwritten.
			for (var i = 50; i <= lastIndex - 51; i++)
				fileBytes[i] = firstChunk[i];

			return fileBytes;
		}
	}
}
