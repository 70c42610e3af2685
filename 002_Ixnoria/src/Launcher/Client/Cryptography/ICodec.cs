namespace Ixnoria.Launcher.Client.Cryptography
{
    /// <summary>
    /// Paired string encryption; Decrypt must reverse Encrypt.
    /// </summary>
    public interface ICodec
    {
        /// <summary>
        /// Decrypts data with CodecKeyManager key managaer.
        /// </summary>
        /// <param name="encryptedData"></param>
        /// <returns>Decrypted data.</returns>
        string Decrypt(string encryptedData);

        /// <summary>
        /// Encrypts data with CodecKeyManager key manager.
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Encrypted data.</returns>
        string Encrypt(string input);
    }
}
