using Ixnoria.Common.Log;
using System;
using System.Security.Cryptography;
using System.Text;

namespace Ixnoria.Launcher.Client.Cryptography
{
    /// <summary>
    /// A cryptographic provider that uses <see cref="ProtectedData"/> for encryption and decryption.
    /// </summary>
    public class Protector : ICodec
    {
        /// <summary>
        /// Extra entropy that must be identical for Protect and Unprotect; data protected with
        /// other entropy cannot be decrypted.
        /// </summary>
        private readonly byte[] entropy;

        /// <summary>
        /// Encrypt a string.
        /// </summary>
        /// <param name="input">The string to be encrypted</param>
        /// <returns>The encrypted string</returns> 
        public string Encrypt(string input)
        {

            // Encrypt the data using DataProtectionScope.CurrentUser. The result can be decrypted
            //  only by the same user on the same machine.
            byte[] encrypted = ProtectedData.Protect(Encoding.Unicode.GetBytes(input), entropy, DataProtectionScope.CurrentUser);
            // Base64 makes the binary ciphertext storable as text; Decrypt expects this exact
            // form.
            return Convert.ToBase64String(encrypted);
        }

        /// <summary>
        /// Decrypts an encrypted string.
        /// </summary>
        /// <param name="encryptedData"> The encrypted data.</param>
        /// <returns>The decrypted string</returns>
        public string Decrypt(string encryptedData)
        {
            // Malformed Base64 or data protected on another machine or with other entropy ends in
            // the catch and returns null rather than throwing.
            try
            {
                //Decrypt the data using DataProtectionScope.CurrentUser; data stored earlier with
                // DataProtectionScope.LocalMachine is still read.
                byte[] raw = Convert.FromBase64String(encryptedData);
                byte[] decryptedData;
                try
                {
                    decryptedData = ProtectedData.Unprotect(raw, entropy, DataProtectionScope.CurrentUser);
                }
                catch (CryptographicException)
                {
                    decryptedData = ProtectedData.Unprotect(raw, entropy, DataProtectionScope.LocalMachine);
                }

                // Must match the UTF-16 encoding used in Encrypt.
                return Encoding.Unicode.GetString(decryptedData);
            }
            catch (Exception ex)
            {

                ActiveLogger.Instance.LogError(ex);

                return null;
            }
        }

        /// <summary>
        /// Creates a new <see cref="Protector"/> instance.
        /// </summary>
        public Protector()
        {
            entropy = Encoding.Unicode.GetBytes("UzFTY1ZtRnliRXB0Vkd4c1lVWldlV050U2twa1IyeDZVMnAzYmxveg==");
        }
    }
}
