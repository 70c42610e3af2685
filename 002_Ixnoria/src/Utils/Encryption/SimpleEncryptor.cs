using System;
using System.Text;

namespace Ixnoria.Utils.Encryption;

/// <summary>
/// A light reversible cipher: the UTF-8 bytes are XORed with a stream drawn from the number key, the result is Base64.
/// </summary>
public class SimpleEncryptor : ISimpleEncryptor
{
    public static SimpleEncryptor Default { get; } = new SimpleEncryptor();

    /// <summary>
    /// Encrypt and Decrypt must get the same key. Both default to the same number.
    /// </summary>
    public string Encrypt(string stringToEncrypt, int key = 9197)
        => Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(stringToEncrypt), key));

    public string Decrypt(string stringToDecrypt, int key = 9197)
        => Encoding.UTF8.GetString(Xor(Convert.FromBase64String(stringToDecrypt), key));

    public string TryEncrypt(string s, int key = 9197) => TryEncrypt(s, out _, key);

    public string TryEncrypt(string s, out Exception? ex, int key = 9197)
        => Try(() => Encrypt(s, key), out ex);

    public string TryDecrypt(string s, int key = 9197) => TryDecrypt(s, out _, key);

    public string TryDecrypt(string s, out Exception? ex, int key = 9197)
        => Try(() => Decrypt(s, key), out ex);

    /// <summary>
    /// Any exception becomes a null result, with the exception handed out in ex.
    /// </summary>
    private static string Try(Func<string> operation, out Exception? ex)
    {
        try
        {
            ex = null;
            return operation();
        }
        catch (Exception e)
        {
            ex = e;
            return null;
        }
    }

    /// <summary>
    /// Random seeded with the key yields the same byte stream each time. Applying Xor twice with
    /// the same key therefore restores the input.
    /// </summary>
    private static byte[] Xor(byte[] bytes, int key)
    {
        var random = new Random(key);
        var result = new byte[bytes.Length];
        for (int i = 0; i < bytes.Length; i++)
            result[i] = (byte)(bytes[i] ^ random.Next(256));

        return result;
    }
}
