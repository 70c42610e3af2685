using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Ixnoria;

namespace Ixnoria.Common.Log
{
    public class LogRebuilder
    {
        public enum RebuildMode
        {
            PerDay
        }

        /// <summary>
        /// Inputs are processed in ordinal-free default string order of their paths. Each encrypted log is
        /// read with the private key of the log certificate, which the user's certificate store holds, and
        /// its records go to the text file of the day its name begins with ("yyyy-MM-dd").
        /// </summary>
        public void Rebuild(string[] inputPaths, string outputDirectoryPath, RebuildMode mode)
        {
            var thumbprint = DefaultLogHandler.GetIxnoriaLogCertificate().Certificate.Thumbprint;
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var certificate = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false).First(x => x.HasPrivateKey);
            Directory.CreateDirectory(outputDirectoryPath);

            foreach (var filePath in inputPaths.OrderBy(w => w))
            {
                using var fileStream = File.OpenRead(filePath);
                var records = new CertificateSecuredAesStreamReaderFactory().Create(certificate, fileStream).Read();
                File.AppendAllLines(Path.Combine(outputDirectoryPath, Path.GetFileName(filePath).Substring(0, 10) + ".txt"), records);
            }
        }
    }
}
