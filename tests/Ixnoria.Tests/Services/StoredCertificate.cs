using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Ixnoria.Tests.Services
{
	/// <summary>
	/// A self-signed signing certificate with its private key in the user's store (My) while the test runs, where the
	/// OGNIVO client looks its configured certificate up.
	/// </summary>
	internal sealed class StoredCertificate : IDisposable
	{
		public X509Certificate2 Certificate { get; }

		public StoredCertificate(string subject)
		{
			using var rsa = RSA.Create(2048);
			Certificate = new CertificateRequest(subject, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
				.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
			using var store = OpenStore();
			store.Add(Certificate);
		}

		public void Dispose()
		{
			using var store = OpenStore();
			store.Remove(Certificate);
		}

		private static X509Store OpenStore()
		{
			var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadWrite);
			return store;
		}
	}
}
