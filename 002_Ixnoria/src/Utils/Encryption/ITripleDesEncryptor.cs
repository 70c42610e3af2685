/*
 * Triple DES contract: encrypt bytes or strings to byte[], decrypt to bytes or a string, and parse
 * a hex string into bytes.
 */
namespace Ixnoria.Utils.Encryption;

public interface ITripleDesEncryptor
{
    byte[] DecryptToBytes(byte[] encrypted);
    string DecryptToString(byte[] encrypted);
    byte[] EncryptBytes(byte[] input);
    byte[] EncryptString(string input);
    byte[] HexString2byte(string hex);
}
