/*
 * Writes log lines as separately encrypted records for CertificateSecuredAesStreamReader.
 * Construction makes a random AES key and IV, encrypts them together with the certificate's RSA
 * public key under PKCS#1 padding, and writes the result as a 256-byte header. Each WriteLine then
 * encrypts one UTF-16 line by itself and appends its 4-byte length and the ciphertext, flushing
 * after every record.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Text;

namespace Ixnoria.Common.Log.Encryption
{
    public class CertificateSecuredAesStreamWriter : StreamWriter
    {
        /// <summary>
        /// Both locks are static, so writes through separate writer instances are serialized too;
        /// the stream lock keeps each length field directly in front of its ciphertext.
        /// </summary>
        private static readonly object _streamLock = new object();
        private static readonly object _cryptoLock = new object();
        private readonly IxnoriaLogCertificate _certificate;
        private readonly Stream _stream;
        private readonly ICryptoTransform _cryptoTransform;

        public CertificateSecuredAesStreamWriter(IxnoriaLogCertificate certificate, Stream stream) : base(stream)
        {
            _stream = stream;
            _certificate = certificate;
            // If Validate throws, construction stops before the header reaches the stream.
            certificate.Validate();

            var rsaKey = GetRsaKey(certificate.Certificate);
            var crpAes = CreateAes();
            var encryptedAes = GetEncryptedAesKey(crpAes, rsaKey);

            // The header goes out before any record, at the stream's current position, which is
            // where the reader's constructor expects it.
            SaveEncryptedAes(encryptedAes);
            _cryptoTransform = crpAes.CreateEncryptor();
        }

        public override void WriteLine(string line)
        {
            var encryptedMessage = EncryptMessage(line);
            var messageByteCount = encryptedMessage.Length;
            var lengthField = ConvertIntToByteArray(messageByteCount);

            lock (_streamLock)
            {
                _stream.Write(lengthField, 0, lengthField.Length);
                _stream.Write(encryptedMessage, 0, encryptedMessage.Length);
                _stream.Flush();
            }
        }

        private byte[] EncryptMessage(string message)
        {
            var unicodeSample = Encoding.Unicode.GetBytes(message);
            byte[] encodedMessage;

            lock (_cryptoLock)
            {
                // Each line becomes a complete final block with its own padding, so the reader can
                // decrypt every record on its own with the same key and IV.
                encodedMessage = _cryptoTransform.TransformFinalBlock(unicodeSample, 0, unicodeSample.Length);
            }
            return encodedMessage;
        }

        private byte[] ConvertIntToByteArray(Int32 input)
        {
            // Produces the 4 bytes in machine byte order that the reader reads back for each
            // length field.
            var result = BitConverter.GetBytes(input);
            if (result.Length != 4)
            {
                throw new Exception("int is provided in an unsupported encoding");
            }
            return result;
        }

        protected RSA GetRsaKey(X509Certificate2 certificate)
        {
            return certificate.GetRSAPublicKey();
        }

        private AesCryptoServiceProvider CreateAes()
        {
            var aes = new AesCryptoServiceProvider();
            aes.GenerateIV();
            aes.GenerateKey();
            return aes;
        }

        private byte[] GetEncryptedAesKey(Aes aes, RSA rsa)
        {
            var bytesToEncrypt = aes.Key.Concat(aes.IV).ToArray();
            return rsa.Encrypt(bytesToEncrypt, RSAEncryptionPadding.Pkcs1);
        }

        private void SaveEncryptedAes(byte[] encryptedAes)
        {
            _stream.Write(encryptedAes, 0, 256);
        }
    }
}
