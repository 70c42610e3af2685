/*
 * Checks the SFTP update, licence and certificate transfers and the log pipeline against a local
 * SFTP server, whose /paths answer SftpUpdateServer serves. Each upload goes through an uploader
 * class and is read back through the matching downloader, so both directions are checked together.
 * The log test also swaps Console.Out and adds a certificate to the user's store, and it puts both
 * back before it ends. Sharing the Console collection stops xUnit from running these tests
 * alongside the others in that collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.Ftp;
using Ixnoria.Common.Ixnoria.Ftp.Public;
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;
using Ixnoria.Common.Ixnoria.Ftp.Public.VersionDirNameProviders;
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Ixnoria;
using Ixnoria.Utils;
using Ixnoria.Utils.Compression;
using Ixnoria.Utils.Encryption;
using Xunit;

namespace Ixnoria.Tests.Common
{
	/// <summary>
	/// Against the SFTP server that .ci/common runs on 127.0.0.1 (see SftpUpdateServer).
	/// </summary>
	[Collection("Console")]
	public class FtpTransferTests : ILoggable
	{
		/// <summary>
		/// The listener starts lazily: the first instance starts it, and later instances reuse it.
		/// </summary>
		public FtpTransferTests() => SftpUpdateServer.Use();

		[Fact]
		public async Task VersionAndLicenceFilesGoUpAndComeBackOverSftp()
		{
			var filelist = Encoding.UTF8.GetBytes("Ixnoria.exe\r\nIxnoria.dll");
			// The returned zip address downloads back the same bytes, and the file list lands
			// under the client's version folder.
			var (_, zipAddress) = await FtpAppVersionUploader.Default.UploadProgramVersion("Komornik", new byte[] { 1, 2, 3 }, filelist, "1.2.3");
			Assert.Equal(new byte[] { 1, 2, 3 }, SFtpFileDownloader.GetFileFromSFtp(zipAddress).Content);
			Assert.Equal(filelist, SFtpFileDownloader.GetFileFromSFtp("_wersje_Komornik//1.2.3.txt").Content);

			// The expiry check stays in force: a licence that ended before the server's date is refused, and at most 99 seats are kept.
			await FtpLicenseUploader.Default.UploadLicenseDataAsync("Komornik", "Kowalski", 120, new DateTime(2020, 1, 31), false, false, null);
			// The licence is read with today's date, which is later than the uploaded expiry, so
			// it comes back expired but with its other fields filled.
			var licence = FtpLicenseDownloader.Default.DownloadLicense("Komornik", "Kowalski", DateTime.Today);
			Assert.Equal(ELicenseStatus.LicenseExpired, licence.Status);
			Assert.False(licence.IsValid);
			Assert.Equal(99, licence.StanowiskaCount);
			Assert.Equal(new DateTime(2020, 1, 31), licence.ExpirationDate);
			// A client with no licence uploaded gets NoLicense, not an error.
			Assert.Equal(ELicenseStatus.NoLicense, FtpLicenseDownloader.Default.DownloadLicense("Komornik", "Nowak", DateTime.Today).Status);
		}

		[Fact]
		public void DowngradePolicyThatNeitherRootServesIsAnErrorNotARefusal()
		{
			// No policy is published: the current root fails, the old catalogue is tried, and both errors come back.
			var error = Assert.Throws<AggregateException>(() => FtpAppVersionDownloader.Default.AllowDowngrade(new EpuVersionDirNameProvider()));
			Assert.Equal(2, error.InnerExceptions.Count);
		}

		[Fact]
		public async Task DelphiLicenceIsReadOnlyInSiestaMode()
		{
			// Expired, as every licence a test uploads: the expiry check stays in force.
			await FtpLicenseUploader.Default.UploadLicenseDataAsync("Komornik", "Wiśniewski", 3, new DateTime(2021, 6, 30), false, false, null, isDelphiApplication: true);
			// The Delphi-format licence is read only in siesta mode; the normal read below fails
			// to parse it.
			var licence = FtpLicenseDownloader.Default.DownloadLicense("Komornik", "Wiśniewski", DateTime.Today, isSiesta: true);
			Assert.Equal((ELicenseStatus.LicenseExpired, 3, "Wiśniewski"), (licence.Status, licence.StanowiskaCount, licence.NazwaLicencyjnaKlientaWithPlChars));
			Assert.Equal(ELicenseStatus.LicenseParsingError, FtpLicenseDownloader.Default.DownloadLicense("Komornik", "Wiśniewski", DateTime.Today).Status);
		}

		[Fact]
		public async Task LogsGoToConsolePlainAndEncryptedToTheDownloadedCertificateAndAreRebuiltToText()
		{
			// The log certificate goes up as the vendor publishes it: zipped with the downloader's password, then TripleDES.
			using var rsa = RSA.Create(2048);
			using var certificate = new CertificateRequest("CN=Ixnoria log", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
				.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
			var raw = certificate.RawData;
			foreach (var library in new[] { "7z_x64.dll", "7z_x86.dll" })
				File.WriteAllBytes(Path.Combine(MyPath.Instance.AppParentPathString, library), Array.Empty<byte>());
			// The downloader's private static PASS field is read by reflection, so the zip opens
			// with the same password the downloader uses.
			var password = (string)typeof(FtpCertificateDownloader).GetField("PASS", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			var zipped = SevenZipManager.Default.ZipFile(raw, "logger.cert", password: password);
			await FtpFileUploader.Default.UploadFile("certificate/logger.cert.zip.encrypted", TripleDesEncryptor.Default.EncryptBytes(zipped));
			// This table is built from the same bytes as the uploaded certificate, so, unlike the
			// altered strings in CommonJobsTests, it matches.
			var controlTable = $"5,{raw[5]},{raw[9]},9,{raw.Length},0";
			await FtpFileUploader.Default.UploadFile("certificate/errorsarr.txt.encrypted", TripleDesEncryptor.Default.EncryptString(controlTable));

			// Earlier encrypted logs are removed so that only files from this run are checked
			// below.
			var encryptedDirectory = Path.Combine(DefaultLogHandler.GetMainLogsPath(), "Encrypted");
			if (Directory.Exists(encryptedDirectory))
				Directory.Delete(encryptedDirectory, true);
			DefaultLogHandler.InitializeLogConsumption(logInOutputConsole: true, logInPlainLogsDir: true, logInEncryptedLogsDir: true);
			var marker = "marker-" + Guid.NewGuid();
			var console = new StringWriter();
			var previousConsole = Console.Out;
			Console.SetOut(console);
			this.Log(marker);
			Console.SetOut(previousConsole);
			Assert.Contains(marker, console.ToString());
			// ReadShared can open files the logger still holds open.
			Assert.Contains(Directory.GetFiles(Path.Combine(DefaultLogHandler.GetMainLogsPath(), "Plain")), path => ReadShared(path).Contains(marker));

			// Only the holder of the private key, here in the user's certificate store, turns the encrypted log back into text.
			using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadWrite);
			// The certificate made by CreateSelfSigned carries its private key, which the rebuild
			// needs.
			store.Add(certificate);
			var output = Path.Combine(Path.GetTempPath(), "rebuilt-" + Guid.NewGuid());
			try
			{
				// Pause stops log writing while the encrypted files are listed and read, and
				// Resume in finally restarts it even if an assertion fails.
				DefaultLogHandler.Pause();
				var encrypted = Directory.GetFiles(encryptedDirectory);
				// The marker must be unreadable both as text decoded by StreamReader and as
				// UTF-16.
				Assert.DoesNotContain(encrypted, path => ReadShared(path).Contains(marker) || Encoding.Unicode.GetString(File.ReadAllBytes(path)).Contains(marker));
				new LogRebuilder().Rebuild(encrypted, output, LogRebuilder.RebuildMode.PerDay);
				Assert.Contains(marker, File.ReadAllText(Path.Combine(output, DateTime.Now.ToString("yyyy-MM-dd") + ".txt")));
			}
			finally
			{
				DefaultLogHandler.Resume();
				store.Remove(certificate);
				if (Directory.Exists(output))
					Directory.Delete(output, true);
			}
		}

		private static string ReadShared(string path)
		{
			// ReadWrite and Delete sharing let this open a file that another handle is writing to
			// or may delete.
			using var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
			return new StreamReader(stream).ReadToEnd();
		}
	}
}
