/*
 * Serializes an object, compresses it into a password-protected archive under compressedFileName
 * and returns the bytes, while the reverse call needs the same password.
 */
namespace Ixnoria.Common.Serialization
{
    using Ixnoria.Utils.Compression;

    public interface ISevenZipSerializator
    {
        T DecompressAndDeserialize<T>(byte[] input, string password);

        byte[] SerializeAndCompress<T>(
            T obj,
            string compressedFileName,
            string password,
            ECompressionLevel compressionLevel = ECompressionLevel.Fast);
    }
}
