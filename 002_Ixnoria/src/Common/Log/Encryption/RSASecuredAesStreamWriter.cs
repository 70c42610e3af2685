/*
 * Writes text GZip-compressed and AES-encrypted behind a 256-byte header holding the RSA-encrypted
 * AES key and IV. Text passes through StreamWriter, GZipStream and CryptoStream before it reaches
 * the stream.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using Ixnoria.Common.Log.Encryption.Interfaces;

namespace Ixnoria.Common.Log.Encryption
{
    public class RSASecuredAesStreamWriter : IDisposable
    {
        public StreamWriter StreamWriter { get; private set; }

        private readonly CryptoStream _cryptoStream;
        private readonly ICryptoTransform _encryptor;
        private readonly GZipStream _compressStream;

        public RSASecuredAesStreamWriter(IRSASupplier rsaSupplier, Stream stream)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.ISO10126;
            aes.KeySize = 256;
            aes.BlockSize = 128;

            // Key and IV are read after the sizes are set, which gives 32 + 16 = 48 bytes for RSA
            // encryption.
            var tmp = aes.Key.Concat(aes.IV).ToArray();
            var sessionKey = rsaSupplier.RSA.Encrypt(tmp, RSAEncryptionPadding.Pkcs1);
            stream.Write(sessionKey, 0, 256);

            _encryptor = aes.CreateEncryptor();
            _cryptoStream = new CryptoStream(stream, _encryptor, CryptoStreamMode.Write);

            _compressStream = new GZipStream(_cryptoStream, CompressionMode.Compress);
            StreamWriter = new StreamWriter(_compressStream);
        }

        public void Write(string data)
        {
            StreamWriter.Write(data);
        }

        public void WriteLine(string data)
        {
            StreamWriter.WriteLine(data);
        }

        public void Dispose()
        {
            // The output is complete only after Dispose: closing the StreamWriter flushes the GZip
            // trailer and the final padded AES block, then closes the caller's stream.
            StreamWriter?.Dispose();

            _compressStream?.Dispose();
            _encryptor?.Dispose();
            _cryptoStream?.Dispose();
        }
    }
}
