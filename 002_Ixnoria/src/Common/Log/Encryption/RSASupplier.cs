/*
 * Holds an RSA key pair and saves or loads it in a simple binary file format. Each key component
 * is stored as a 4-byte length followed by its bytes. A public key file holds Modulus and
 * Exponent, and a private key file adds D, P, Q, DP, DQ and InverseQ in that order. ImportKey
 * reads the public pair first and treats any bytes left over as the private part, and
 * ContainsPrivateKey records which case applied.
 */
using System.IO;
using System.Security.Cryptography;
using Ixnoria.Common.Log.Encryption.Interfaces;

namespace Ixnoria.Common.Log.Encryption
{
    public class RSASupplier : IRSASupplier
    {
        public bool ContainsPrivateKey { get; private set; }
        public RSA RSA { get; protected set; }

        /// <summary>
        /// Creates a fresh key pair with RSA.Create, so the private key is present.
        /// </summary>
        public RSASupplier()
        {
            RSA = RSA.Create();
            ContainsPrivateKey = true;
        }

        /// <summary>
        /// Loads a file written by ExportPublicKey or ExportPrivateKey; ContainsPrivateKey then
        /// shows which kind it was.
        /// </summary>
        public RSASupplier(string keyFilePath)
        {
            RSA = RSA.Create();
            ImportKey(keyFilePath);
        }

        public void ExportPublicKey(string outputFilePath)
        {
            using (FileStream fileStream = File.Create(outputFilePath))
            using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
            {
                // Passing false exports only the public Modulus and Exponent.
                RSAParameters rsaParameters = RSA.ExportParameters(false);

                WriteArray(binaryWriter, rsaParameters.Modulus);
                WriteArray(binaryWriter, rsaParameters.Exponent);
            }
        }

        public void ExportPrivateKey(string outputFilePath)
        {
            using (FileStream fileStream = File.Create(outputFilePath))
            using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
            {
                // This write order must match the read order in ImportKey, which assigns the
                // arrays by position.
                RSAParameters rsaParameters = RSA.ExportParameters(true);

                WriteArray(binaryWriter, rsaParameters.Modulus);
                WriteArray(binaryWriter, rsaParameters.Exponent);
                WriteArray(binaryWriter, rsaParameters.D);
                WriteArray(binaryWriter, rsaParameters.P);
                WriteArray(binaryWriter, rsaParameters.Q);
                WriteArray(binaryWriter, rsaParameters.DP);
                WriteArray(binaryWriter, rsaParameters.DQ);
                WriteArray(binaryWriter, rsaParameters.InverseQ);
            }
        }

        private void ImportKey(string inputFilePath)
        {
            // Cleared first and set only after all six private arrays are read, so a file holding
            // just the public pair leaves it false.
            ContainsPrivateKey = false;
            using (FileStream fileStream = File.OpenRead(inputFilePath))
            using (BinaryReader binaryReader = new BinaryReader(fileStream))
            {
                RSAParameters rsaParameters = new RSAParameters();

                rsaParameters.Modulus = ReadArray(binaryReader);
                rsaParameters.Exponent = ReadArray(binaryReader);

                // Any bytes after Modulus and Exponent are taken as the six private components.
                if (fileStream.Position < fileStream.Length)
                {
                    rsaParameters.D = ReadArray(binaryReader);
                    rsaParameters.P = ReadArray(binaryReader);
                    rsaParameters.Q = ReadArray(binaryReader);
                    rsaParameters.DP = ReadArray(binaryReader);
                    rsaParameters.DQ = ReadArray(binaryReader);
                    rsaParameters.InverseQ = ReadArray(binaryReader);

                    ContainsPrivateKey = true;
                }

                RSA.ImportParameters(rsaParameters);
            }
        }

        private void WriteArray(BinaryWriter bw, byte[] array)
        {
            // BinaryWriter writes the Int32 length as 4 little-endian bytes, and ReadArray reads
            // it back with ReadInt32.
            bw.Write(array.Length);
            bw.Write(array);
        }

        private byte[] ReadArray(BinaryReader br)
        {
            int length = br.ReadInt32();

            return br.ReadBytes(length);
        }
    }
}
