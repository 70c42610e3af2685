/*
 * Reads data written by RSASecuredAesStreamWriter: a 256-byte header holding the RSA-encrypted AES
 * key and IV, then a GZip-compressed, AES-encrypted text body. The constructor consumes the header
 * and chains CryptoStream, GZipStream and StreamReader, so each read decrypts and then
 * decompresses.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using Ixnoria.Common.Log.Encryption.Interfaces;

namespace Ixnoria.Common.Log.Encryption
{
    public class RSASecuredAesStreamReader : IDisposable
    {
        public StreamReader StreamReader { get; private set; }

        private readonly CryptoStream _cryptoStream;
        private readonly ICryptoTransform _decryptor;
        private readonly GZipStream _compressStream;

        public RSASecuredAesStreamReader(IRSASupplier rsaSupplier, Stream stream)
        {
            var encryptedKey = new byte[256];
            stream.Read(encryptedKey, 0, 256);
            var decryptedKey = rsaSupplier.RSA.Decrypt(encryptedKey, RSAEncryptionPadding.Pkcs1);

            // The writer's 32-byte key comes first and its 16-byte IV follows it.
            var tmpKey = decryptedKey.Take(32).ToArray();
            var tmpIV = decryptedKey.Skip(32).ToArray();

            var aes = Aes.Create();
            // Mode, padding and block size repeat the writer's settings; the body decrypts
            // correctly only with the same ones.
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.ISO10126;
            aes.BlockSize = 128;
            aes.Key = tmpKey;
            aes.IV = tmpIV;

            _decryptor = aes.CreateDecryptor();
            _cryptoStream = new CryptoStream(stream, _decryptor, CryptoStreamMode.Read);

            _compressStream = new GZipStream(_cryptoStream, CompressionMode.Decompress);
            StreamReader = new StreamReader(_compressStream);
        }

        public string Read()
        {
            return StreamReader.ReadToEnd();
        }

        public string ReadLine()
        {
            return StreamReader.ReadLine();
        }

        public void Dispose()
        {
            // Disposing the StreamReader also closes the GZipStream, the CryptoStream and the
            // caller's stream beneath them.
            StreamReader?.Dispose();

            _compressStream?.Dispose();
            _decryptor?.Dispose();
            _cryptoStream?.Dispose();
        }
    }
}
