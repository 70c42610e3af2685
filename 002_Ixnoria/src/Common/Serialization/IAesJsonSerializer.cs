/*
 * Round-trips any value through JSON text that is encrypted with AES and carried as a string.
 */
namespace Ixnoria.Common.Serialization
{
    public interface IAesJsonSerializer
    {
        string SerializeAndEncrypt<T>(T value);

        T DecryptAndDeserialize<T>(string encryptedJson);
    }
}
