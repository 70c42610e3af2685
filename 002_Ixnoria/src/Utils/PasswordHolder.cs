/*
 * Keeps only an encrypted password, which is what the JSON serializer writes. The Password
 * property encrypts on set and decrypts on get, so plain text is never stored.
 */
using Ixnoria.Common.Log;
using Ixnoria.Utils.Encryption;
using System;

namespace Ixnoria.Utils
{
    [Serializable]
    public class PasswordHolder : ILoggable
    {
        /// <summary>
        /// Hasło. Może być zaszyfrowane.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public string PasswordEncrypted { get; private set; }

        /// <summary>
        /// Null, blank and real values stay distinct: null stores null, whitespace stores empty,
        /// anything else is encrypted.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Password
        {
            get
            {
                if (PasswordEncrypted == null)
                    return null;

                if (String.IsNullOrWhiteSpace(PasswordEncrypted))
                    return String.Empty;
                else
                {
                    try
                    {
                        return SimpleEncryptor.Default.Decrypt(PasswordEncrypted, 9197);
                    }
                    catch (Exception exc)
                    {
                        this.LogWarning("Hasła nie można odszyfrować.", exc);
                        // A failed decrypt is logged and reads as empty, so callers cannot tell it
                        // apart from a blank password.
                        return String.Empty;
                    }
                }
            }
            set
            {
                if (value == null)
                {
                    PasswordEncrypted = null;
                    return;
                }

                if (String.IsNullOrWhiteSpace(value))
                {
                    this.PasswordEncrypted = String.Empty;
                }
                else
                {
                    this.PasswordEncrypted = SimpleEncryptor.Default.Encrypt(value, 9197);
                }
            }
        }

        public override string ToString()
        {
            // Masks any non-empty stored value without decrypting it.
            return String.IsNullOrEmpty(this.PasswordEncrypted) ? String.Empty : "********";
        }

        public PasswordHolder Copy()
        {
            var result = new PasswordHolder();
            // Copies the ciphertext directly, avoiding a decrypt and re-encrypt.
            result.PasswordEncrypted = this.PasswordEncrypted;
            return result;
        }

        public static explicit operator string(PasswordHolder passwordHolder) => passwordHolder.Password;
        /// <summary>
        /// Assigning a string runs the Password setter, so the new holder stores it encrypted.
        /// </summary>
        public static implicit operator PasswordHolder(string password) => new PasswordHolder() { Password = password };
    }
}
