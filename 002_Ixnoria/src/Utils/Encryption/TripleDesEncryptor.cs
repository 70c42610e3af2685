using System;
using System.Security.Cryptography;
using System.Text;

namespace Ixnoria.Utils.Encryption;

/// <summary>
/// TripleDES-CBC with a fixed key and IV, so the same input always gives the same bytes.
/// </summary>
public class TripleDesEncryptor : ITripleDesEncryptor
{
    private const string DEFAULT_KEY = "Ixnoria.Utils.Encryption.TripleDesEncryptor";
    private const int SALT_LENGTH = 4;

    public static TripleDesEncryptor Default { get; } = new TripleDesEncryptor(DEFAULT_KEY);

    private readonly byte[] _key;
    private readonly byte[] _iv;

    /// <summary>
    /// The 32-byte hash gives both values: bytes 0–23 form the key and bytes 24–31 the IV.
    /// </summary>
    public TripleDesEncryptor(string key)
    {
        var hash = SHA256.HashData(Encoding.UTF8.GetBytes(key));
        _key = hash.AsSpan(0, 24).ToArray();
        _iv = hash.AsSpan(24, 8).ToArray();
    }

    public byte[] EncryptBytes(byte[] input)
    {
        using var des = CreateTripleDes();
        return des.EncryptCbc(input, _iv);
    }

    public byte[] DecryptToBytes(byte[] encrypted)
    {
        using var des = CreateTripleDes();
        return des.DecryptCbc(encrypted, _iv);
    }

    public byte[] EncryptString(string input) => EncryptBytes(Encoding.UTF8.GetBytes(input));

    public string DecryptToString(byte[] encrypted) => Encoding.UTF8.GetString(DecryptToBytes(encrypted));

    public byte[] HexString2byte(string hex) => Convert.FromHexString(hex);

    public static string Byte2hexString(byte[] bytes) => Convert.ToHexString(bytes);

    /// <summary>
    /// Puts random hex digits before and after the hex text; UnSaltAndPepperHEX takes them off.
    /// </summary>
    public static string SaltAndPepperHEX(string hex)
        => Convert.ToHexString(RandomNumberGenerator.GetBytes(SALT_LENGTH / 2)) + hex + Convert.ToHexString(RandomNumberGenerator.GetBytes(SALT_LENGTH / 2));

    /// <summary>
    /// SaltAndPepperHEX adds 2 random bytes, which is 4 hex digits, on each side. This cuts 4
    /// characters off each end, so a 10-character input gives its middle 2. Input under 8
    /// characters makes Substring throw.
    /// </summary>
    public static string UnSaltAndPepperHEX(string saltedHex)
        => saltedHex.Substring(SALT_LENGTH, saltedHex.Length - 2 * SALT_LENGTH);

    private TripleDES CreateTripleDes()
    {
        var des = TripleDES.Create();
        des.Key = _key;
        return des;
    }
}
