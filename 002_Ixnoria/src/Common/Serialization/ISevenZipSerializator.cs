using Ixnoria.Utils.Compression;

namespace Ixnoria.Common.Serialization
{
    /// <summary>
    /// Contract for storing objects as compressed, password-protected JSON.
    /// </summary>
    public interface ISevenZipSerializator
    {
        /// <summary>
        /// Serializuje obiekt do formatu json, a nastÄnie za pomocÄ biblioteki 7Zip kompresuje go do maĹych rozmiarĂłw
        /// </summary>
        byte[] SerializeAndCompress<T>(T obj, string compressedFileName, string password, ECompressionLevel compressionLevel = ECompressionLevel.Fast);

        /// <summary>
        /// Przywraca zserializowany i spakowany obiekt (poprzednio wykonane czÄĹciowo lub w caĹoĹci funkcjÄ ```SerializeAndCompress```)
        /// </summary>
        T DecompressAndDeserialize<T>(byte[] input, string password);
    }
}
