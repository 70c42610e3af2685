/*
 * String encryptor whose six methods share the default key 9197, so both sides must agree on the
 * key. The Try variants can report an Exception through out.
 */
using System;

namespace Ixnoria.Utils.Encryption;

public interface ISimpleEncryptor
{
    string Decrypt(string stringToDecrypt, int key = 9197);
    string Encrypt(string stringToEncrypt, int key = 9197);
    string TryDecrypt(string s, int key = 9197);
    string TryDecrypt(string s, out Exception? ex, int key = 9197);
    string TryEncrypt(string s, int key = 9197);
    string TryEncrypt(string s, out Exception? ex, int key = 9197);
}
