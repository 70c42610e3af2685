using System;
using System.Security.Cryptography;
using System.Text;

namespace Ixnoria.Utils.Encryption;

/// <summary>
/// AES-256-CBC; the key is the SHA-256 of the key text, a random IV leads the cipher bytes, strings are Base64.
/// </summary>
public class AesEncryptor : IAesEncryptor
{
    private const string DEFAULT_KEY = "Ixnoria.Utils.Encryption.AesEncryptor";

    public static AesEncryptor Default { get; } = new AesEncryptor();

    public string Encrypt(string plainText) => Encrypt(plainText, null);

    public string Decrypt(string cipherText) => Decrypt(cipherText, null);

    public string Encrypt(string plainText, string? privateKey = null)
    {
        // Null or empty text comes back unchanged, not encrypted.
        if (string.IsNullOrEmpty(plainText))
            return plainText;

        return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(plainText), privateKey ?? DEFAULT_KEY));
    }

    public string Decrypt(string cipherText, string? privateKey = null)
    {
        if (string.IsNullOrEmpty(cipherText))
            return cipherText;

        return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(cipherText), privateKey ?? DEFAULT_KEY));
    }

    /// <summary>
    /// The byte overloads without a key always use DEFAULT_KEY. The string overloads use it only
    /// when the key is null.
    /// </summary>
    public byte[] Encrypt(byte[] bytesToEncrypt) => Encrypt(bytesToEncrypt, DEFAULT_KEY);

    public byte[] Decrypt(byte[] bytesToDecrypt) => Decrypt(bytesToDecrypt, DEFAULT_KEY);

    public byte[] Encrypt(byte[] bytesToEncrypt, string privateKey)
    {
        using var aes = CreateAes(privateKey);
        aes.GenerateIV();
        // The IV goes before the cipher bytes, and Decrypt reads it back from there.
        var encrypted = aes.EncryptCbc(bytesToEncrypt, aes.IV);
        var result = new byte[aes.IV.Length + encrypted.Length];
        aes.IV.CopyTo(result, 0);
        encrypted.CopyTo(result, aes.IV.Length);
        return result;
    }

    public byte[] Decrypt(byte[] bytesToDecrypt, string privateKey)
    {
        using var aes = CreateAes(privateKey);
        // The first BlockSize / 8 = 128 / 8 = 16 bytes are the IV, and the rest is cipher text.
        var iv = bytesToDecrypt.AsSpan(0, aes.BlockSize / 8).ToArray();
        return aes.DecryptCbc(bytesToDecrypt.AsSpan(iv.Length), iv);
    }

    private static Aes CreateAes(string privateKey)
    {
        var aes = Aes.Create();
        // SHA-256 gives 32 bytes, so the key is always 256-bit whatever the length of the key
        // text.
        aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(privateKey));
        return aes;
    }
}
