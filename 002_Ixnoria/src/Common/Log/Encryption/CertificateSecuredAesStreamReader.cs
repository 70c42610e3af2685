/*
 * Decrypts a log stream made of a 256-byte RSA-encrypted AES key and IV header followed by
 * records, each a 4-byte length and then that many bytes of AES ciphertext holding one UTF-16
 * line. The constructor reads and decrypts the header at once, so the stream must sit at the
 * header's start. Read and TryToRead then walk the records through GetNumberOfBytesInMessage and
 * ReadBlock, which share _bytesLeftToRead as their countdown. TryToRead also recovers from an
 * impossible length by handing the rest of the stream to a nested reader that starts a new header
 * there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Ixnoria.Common.Log.Encryption.Interfaces;
using System.Text;

namespace Ixnoria.Common.Log.Encryption
{
    public partial class CertificateSecuredAesStreamReader : ICertificateSecuredAesStreamReader
    {
        /// <summary>
        /// Static and shared by every reader, and pre-incremented before use, so the first
        /// corruption marker in the process reads "stream corruption: 2".
        /// </summary>
        private static int _NUMBER_OF_ATTEMPTS = 1;
        private readonly int _bytesInMessageLength;
        private readonly int _encryptedAesLength;
        /// <summary>
        /// Reset by Read and TryToRead, then reduced by each length field and each message block
        /// consumed.
        /// </summary>
        private long _bytesLeftToRead;
        private Stream _stream;
        private ICryptoTransform _cryptoTransform;
        private bool _terminateOnException;
        private readonly X509Certificate2 _certificate;

        public CertificateSecuredAesStreamReader(X509Certificate2 certificate, Stream stream)
        {
            _bytesInMessageLength = 4;
            _encryptedAesLength = 256;

            // Checked before the stream is touched, so a certificate without a private key leaves
            // the stream position unchanged.
            if (!certificate.HasPrivateKey)
                throw new ArgumentException("Certificate must contain a private key for decryption");

            _certificate = certificate;
            _stream = stream;

            // Reads the 256-byte header from the stream's current position, so it must run after
            // _certificate and _stream are set.
            InitCryptoTransform();
        }

        private CertificateSecuredAesStreamReader(X509Certificate2 certificate, Stream stream, bool terminateOnException) : this(certificate, stream)
        {
            _terminateOnException = terminateOnException;
        }

        public List<string> Read()
        {
            List<string> results = new List<string>();

            // Counts from the stream length minus the header, so the count matches the data only
            // when the header began at position 0.
            _bytesLeftToRead = _stream.Length - _encryptedAesLength;

            // Stops once 4 or fewer bytes remain, so a trailing incomplete length field is left
            // unread.
            while (_bytesLeftToRead > _bytesInMessageLength)
            {
                int numberOfBytesInMessage = GetNumberOfBytesInMessage();
                string message = ReadBlock(numberOfBytesInMessage);

                results.Add(message);
            }

            return results;
        }

        public bool TryToRead(out List<string> results)
        {
            results = new List<string>();
            // The key header has already been consumed by the constructor, so whatever follows the
            // current position is message data. This also holds for a nested reader started mid-stream.
            _bytesLeftToRead = _stream.Length - _stream.Position;

            while (_bytesLeftToRead > _bytesInMessageLength)
            {
                int numberOfBytesInMessage = GetNumberOfBytesInMessage();

                // A length beyond the remaining bytes or below zero cannot belong to a real
                // record; for example, with 10 bytes left a length of 500 takes this branch.
                if (_bytesLeftToRead < numberOfBytesInMessage || numberOfBytesInMessage < 0)
                {
                    results.Add("stream corruption: " + ++_NUMBER_OF_ATTEMPTS);
                    // The result is the records read so far, then the marker, then whatever the
                    // nested reader returns.
                    if (TryToReadInnerMessage(out List<string> innerResults))
                    {
                        results = results.Concat(innerResults).ToList();
                        return true;
                    }

                    return false;
                }

                string message = ReadBlock(numberOfBytesInMessage);
                results.Add(message);
            }

            return true;
        }

        public bool TryToReadInnerMessage(out List<string> innerResults)
        {
            // Steps back over the 4 bytes just read as a length, so the nested reader's
            // constructor takes them as the first bytes of a new 256-byte header.
            _stream.Seek(_stream.Position - _bytesInMessageLength, SeekOrigin.Begin);
            var innerStreamReader = new CertificateSecuredAesStreamReader(_certificate, _stream, terminateOnException: true);

            // Exceptions from the nested constructor or from its reads are not caught here, so
            // they leave this method.
            if (innerStreamReader.TryToRead(out innerResults))
            {
                return true;
            }

            return false;
        }

        private int GetNumberOfBytesInMessage()
        {
            byte[] numberOfBytesInMessageArray = new byte[_bytesInMessageLength];

            _stream.Read(numberOfBytesInMessageArray, 0, _bytesInMessageLength);
            _bytesLeftToRead -= _bytesInMessageLength;

            // Uses BitConverter's machine byte order, the same order the writer's
            // BitConverter.GetBytes produces.
            return BitConverter.ToInt32(numberOfBytesInMessageArray, 0);
        }

        private string ReadBlock(int numberOfBytesInMessage)
        {
            byte[] buffer = new byte[numberOfBytesInMessage];
            _stream.Read(buffer, 0, numberOfBytesInMessage);
            _bytesLeftToRead -= numberOfBytesInMessage;

            _terminateOnException = false;
            return DecryptMessage(buffer);
        }

        private void InitCryptoTransform()
        {
            var rsaKey = GetRsaKey(_certificate);
            var aes = CreateDecryptionAes(rsaKey);
            _cryptoTransform = aes.CreateDecryptor();
        }

        private string DecryptMessage(byte[] message)
        {
            // Each record is decrypted as one complete final block, because the writer encrypts
            // every line with its own TransformFinalBlock call.
            var decryptedBytes = _cryptoTransform.TransformFinalBlock(message, 0, message.Length);
            return Encoding.Unicode.GetString(decryptedBytes);
        }

        private RSA GetRsaKey(X509Certificate2 certificate)
        {
            return certificate.GetRSAPrivateKey();
        }

        private (byte[] Key, byte[] IV) DecryptAes(RSA rsa)
        {
            int encryptedAesLength = 256;
            byte[] encryptedAes = new byte[encryptedAesLength];
            _stream.Read(encryptedAes, 0, encryptedAesLength);

            byte[] decryptedAes = rsa.Decrypt(encryptedAes, RSAEncryptionPadding.Pkcs1);

            // The first 32 bytes are the AES key and the rest the IV, the order in which the
            // writer joins them before RSA encryption.
            byte[] cryptoAesKey = decryptedAes.Take(32).ToArray();
            byte[] cryptoAesIV = decryptedAes.Skip(32).ToArray();

            return (cryptoAesKey, cryptoAesIV);
        }

        private AesCryptoServiceProvider CreateDecryptionAes(RSA rsa)
        {
            var keyAndIV = DecryptAes(rsa);
            var cryptoAes = new AesCryptoServiceProvider();
            cryptoAes.Key = keyAndIV.Key;
            cryptoAes.IV = keyAndIV.IV;

            return cryptoAes;
        }
    }
}
