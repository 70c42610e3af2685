/*
 * AES contract for strings and byte arrays, each with and without a privateKey. A string overload
 * with the optional privateKey binds only when a second argument is written, because Encrypt(text)
 * picks the one-parameter overload.
 */
namespace Ixnoria.Utils.Encryption;

public interface IAesEncryptor
{
    string Encrypt(string plainText);
    string Decrypt(string cipherText);
    string Encrypt(string plainText, string? privateKey = null);
    string Decrypt(string cipherText, string? privateKey = null);
    byte[] Encrypt(byte[] bytesToEncrypt);
    byte[] Decrypt(byte[] bytesToDecrypt);
    byte[] Encrypt(byte[] bytesToEncrypt, string privateKey);
    byte[] Decrypt(byte[] bytesToDecrypt, string privateKey);
}
