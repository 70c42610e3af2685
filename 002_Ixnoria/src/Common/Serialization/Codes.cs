/*
 * Exposes three strings that are stored as encoded bytes and decoded again on every property read,
 * with no caching.
 */
using Ixnoria.Utils.Encryption;
using System;
using System.Linq;

namespace Ixnoria.Common.Serialization
{
    public static class Codes
    {
        private static readonly string _code1 = "ENCRYPTED_CODE1_PLACEHOLDER";
        private static readonly string _code2 = "ENCRYPTED_CODE2_PLACEHOLDER";
        private static readonly string _code3 = "ENCRYPTED_CODE3_PLACEHOLDER";
        public static string CODE1 => Gimme(_code1);
        public static string CODE2 => Gimme(_code2);
        public static string CODE3 => Gimme(_code3);

        private static string Gimme(string s)
        {
            // Each stored value is a comma-separated list of decimal bytes. Any non-numeric entry,
            // or one outside 0–255, makes byte.Parse throw before TripleDesEncryptor decrypts the
            // bytes to text.
            var dec = s.Split(',').Select(x => byte.Parse(x)).ToArray();

            var result = TripleDesEncryptor.Default.DecryptToString(dec);

            return result;
        }
    }
}
