/*
 * Combines a JSON serializer and an AES encryptor so that objects round-trip through an encrypted
 * string. Going out, the object is serialized and then encrypted; coming in, the text is decrypted
 * and then deserialized. Default wires up both library defaults once for the process.
 */
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.Common.Serialization
{
    /// <summary>
    ///  <inheritdoc cref="IAesJsonSerializer"/>
    /// </summary>
    public class AesJsonSerializer : IAesJsonSerializer
    {
        private static readonly IAesJsonSerializer _default = new AesJsonSerializer(JsonSerialization.Default, AesEncryptor.Default);
        public static IAesJsonSerializer Default => _default;

        private readonly IJsonSerialization _jsonSerialization;
        private readonly IAesEncryptor _aesEncryptor;

        public AesJsonSerializer(IJsonSerialization jsonSerialization, IAesEncryptor aesEncryptor)
        {
            _jsonSerialization = jsonSerialization;
            _aesEncryptor = aesEncryptor;
        }

        public string SerializeAndEncrypt<T>(T value)
        {
            var uncryptedJson = _jsonSerialization.SerializeWithDefaultSettings(value);
            var encryptedJson = _aesEncryptor.Encrypt(uncryptedJson);

            return encryptedJson;
        }

        /// <summary>
        /// The steps run in reverse of SerializeAndEncrypt, so the text must be that method's
        /// output for the same type T.
        /// </summary>
        public T DecryptAndDeserialize<T>(string encryptedJson)
        {
            var uncryptedJson = _aesEncryptor.Decrypt(encryptedJson);
            var deserializedValue = _jsonSerialization.DeserializeWithDefaultSettings<T>(uncryptedJson);

            return deserializedValue;
        }
    }
}
