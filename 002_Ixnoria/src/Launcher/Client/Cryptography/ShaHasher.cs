using System.Security.Cryptography;
using System.Text;

namespace Ixnoria.Launcher.Client.Cryptography
{
    /// <summary>
    /// Klasa wykorzystana do haszowania śądem SHA256. 
    /// </summary>
    public static class ShaHasher
    {
        /// <summary>
        /// Haszuje podane dane algorytmem SHA256. 
        /// </summary>
        /// <param name="rawData">Dane wejściowe</param>
        /// <returns>Skrót SHA</returns>
        public static string ComputeSha256Hash(string rawData)
        {
            // The result is always 64 lowercase hex characters, two for each byte of the 32-byte
            // digest. The text is hashed as UTF-8, so the same string gives the same hash whatever
            // the system code page.
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(rawData));

                // Convert byte array to a string   
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    builder.Append(bytes[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Haszuje dane w strumieniu algorytmem SHA256. 
        /// </summary>
        /// <param name="stream">Dane wejściowe</param>
        /// <returns>Skrót SHA256</returns>
        public static string ComputeSha256Hash(System.IO.Stream stream)
        {
            // Hashing reads from the stream's current position to its end, so rewind the stream
            // first if all of its content should be hashed. The stream is left open.
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(stream);

                // Convert byte array to a string   
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    builder.Append(bytes[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }
    }
}
