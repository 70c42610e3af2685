/*
 * Turns any model into a compact text token and back. The value is serialized to JSON, UTF-8
 * encoded and Deflate-compressed; the compressed byte array is then serialized to JSON again, and
 * that text is Base64-encoded. Decompression runs the same steps in reverse order. Both directions
 * wrap any failure in a private exception type whose message carries the payload, so callers can
 * only catch these as Exception. A shared instance is exposed through Default, and both methods
 * are virtual so a subclass can replace either direction.
 */
using System;
using System.Text;
using Ixnoria.Utils.Compression;
using Ixnoria.Utils.Converters;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.WebServers.Models.Compression
{
    public class WebModelsCompressor :IWebModelsCompressor
    {
        #region static region

        private static readonly IWebModelsCompressor _default = new WebModelsCompressor();
        public static IWebModelsCompressor Default => _default;

        #endregion

        #region non static region

        public virtual string SerializeAndCompress<T>(T value)
        {
            // Declared outside the try so the catch can attach the JSON text; it stays null when
            // serialization itself fails.
            string json = null;
            try
            {
                // A null value yields null with no exception; for non-nullable value types this
                // check never fires.
                if (value == null) return null;
                json                             = JsonSerialization.Default.SerializeWithDefaultSettings(value);
                var       data                   = Encoding.UTF8.GetBytes(json);
                var       compressed             = Deflate.CompressData(data);

                var       compressedBase64RawJson=  JsonSerialization.Default.SerializeWithDefaultSettings(compressed);
                var       base64                 = compressedBase64RawJson.ToBase64FromPlain();
                return base64;
            }
            catch (Exception e)
            {
                throw new WebModelsCompressorSerializationException(json,e);
            }
        }

        public virtual T DecompressAndDeserialize<T>(string base64)
        {
            try
            {
                // Null, empty or whitespace input returns default(T), which is null for reference
                // types and the zero value for value types, matching the null result that
                // SerializeAndCompress gives for a null value.
                if (string.IsNullOrWhiteSpace(base64)) return default(T);
                var base64CompressedBase64RawJson            = base64.ToPlainFromBase64();
                var compressed                               = JsonSerialization.Default.DeserializeWithDefaultSettings<byte[]>(base64CompressedBase64RawJson);
                var uncompressed                             = Deflate.DecompressData(compressed);
                var json                                     = Encoding.UTF8.GetString(uncompressed);
                var result                                   = JsonSerialization.Default.DeserializeWithDefaultSettings<T>(json);
                return result;
            }
            catch (Exception e)
            {
                throw new WebModelsCompressorDeserializationException(base64,e);
            }
        }

        #endregion

        private class  WebModelsCompressorSerializationException : Exception
        {
            private readonly string _message;

            public WebModelsCompressorSerializationException(string plainJson, Exception innerException) : base(null, innerException)
            {
                PlainJson = plainJson;
                // Empty or missing JSON is replaced by a placeholder, so the message is never just
                // the prefix.
                _message  = "WebModelsCompressorSerializationException" + "| (decrypted data) " + (string.IsNullOrWhiteSpace(plainJson) ? "(add to exception)" : plainJson);
            }

            public override string Message => _message;

            public string PlainJson { get; }
        }

        private class WebModelsCompressorDeserializationException : Exception
        {
            private readonly string _message;

            public WebModelsCompressorDeserializationException(string   encryptedValue, Exception innerException) : base(null, innerException)
            {
                EncryptedValue = encryptedValue;
                _message       = "WebModelsCompressorDeserializationException" + "| (encrypted data) " + (string.IsNullOrWhiteSpace(encryptedValue) ? "(add to exception)" : encryptedValue);
            }

            public override string Message => _message;

            public string EncryptedValue { get; }
        }
    }
}
