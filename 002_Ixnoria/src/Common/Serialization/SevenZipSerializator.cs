/*
 * Turns an object into a password-protected 7-Zip archive and back. Serializing goes object, JSON
 * text, bytes, then an archive holding one named entry, and restoring reverses this through
 * UnzipFile, UTF-8 decoding and JSON deserialization. Both directions use the same default JSON
 * settings, so an archive made by SerializeAndCompress reads back through DecompressAndDeserialize
 * given the same password.
 */
using Ixnoria.Common.Serialization;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Utils.Compression;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.Utils.Serialization;
using Newtonsoft.Json;
using System.Text;

namespace Ixnoria.Common.Serialization
{
    public class SevenZipSerializator : ISevenZipSerializator
    {
        private readonly IJsonSerialization _jsonSerialization;
        private readonly ISevenZipManager _sevenZipManager;

        /// <summary>
        /// Shared instance wired to the default JSON and 7-Zip helpers, for callers that do not
        /// inject their own.
        /// </summary>
        static readonly ISevenZipSerializator _default = new SevenZipSerializator(JsonSerialization.Default, SevenZipManager.Default);
        public static ISevenZipSerializator Default => _default;

        public SevenZipSerializator(IJsonSerialization jsonSerialization, ISevenZipManager sevenZipManager)
        {
            _jsonSerialization = jsonSerialization;
            _sevenZipManager = sevenZipManager;
        }
        public byte[] SerializeAndCompress<T>(T obj, string compressedFileName, string password, ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            string txt = _jsonSerialization.SerializeWithDefaultSettings(obj);
            byte[] bytes = txt.ToByteArrayUTF8();
            byte[] compressedBytes = _sevenZipManager.ZipFile(bytes, compressedFileName, password, compressionLevel);
            return compressedBytes;
        }

        public T DecompressAndDeserialize<T>(byte[] input, string password)
        {
            byte[] decompressed = _sevenZipManager.UnzipFile(input, password);
            string fromBytes = Encoding.UTF8.GetString(decompressed);
            T result = _jsonSerialization.DeserializeWithDefaultSettings<T>(fromBytes);

            return result;
        }
    }


}
