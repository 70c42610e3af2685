using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using EpuDAL;
using EpuServer;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.CertificateSettings;
using Ixnoria.Common.Configuration.MailSettings;
using Ixnoria.Common.Mail;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.Services;
using Ixnoria.Zusilla.Core.Http;
using Ixnoria.Zusilla.Http.Consts;
using Microsoft.Extensions.DependencyInjection;
using OgnivoServer;
using Xunit;
using ZusPortalServer;
using static Ixnoria.Common.Mail.Configuration.MailConfiguration;
using Verifier = Ixnoria.ConfigurationVerifier.ConfigurationVerifier;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// ConfigurationVerifier, which the launcher tests its settings with, against what this machine runs: PostgreSQL, the mail
	/// server of .ci/common and its file system.
	/// </summary>
	public class ConfigurationVerifierTests : IDisposable
	{
		private const string MailUser = "kancelaria@ixnoria.test";

		/// <summary>
		/// A fresh database for every test, since xUnit builds one instance of the class per test
		/// and Dispose drops it.
		/// </summary>
		private readonly IxnoriaPostgresDatabase _database = new();
		private readonly DirectoryInfo _root = Directory.CreateTempSubdirectory("ixnoria-verifier-");

		public void Dispose()
		{
			_database.Dispose();
			_root.Delete(true);
		}

		[Fact]
		public async Task DatabaseSettingsPassOnlyWithAWorkingLogin()
		{
			// The verifier's connection test calls getdate(), which PostgreSQL lacks; without it
			// the working login would fail too.
			_database.Execute("CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp'");
			var conf = new DatabaseConfiguration(_database.Data);

			var passed = await Verifier.TestConfiguration(conf);
			// Only the password changes, so the refusal comes from the login itself. 28P01 is
			// PostgreSQL's SQLSTATE for an invalid password.
			conf.Password = "wrong-" + Guid.NewGuid().ToString("N");
			var refused = await Verifier.TestConfiguration(conf);

			Assert.True(passed.Result, passed.Information);
			Assert.False(refused.Result);
			Assert.Contains("28P01", refused.Information);
		}

		/// <summary>
		/// An empty server name is reported before any connection is tried; the port may stay empty unless the options forbid it.
		/// </summary>
		[Fact]
		public async Task MissingRequiredDatabaseFieldIsReported()
		{
			var noServer = await Verifier.TestConfiguration(new DatabaseConfiguration(_database.Data) { Server = "" });
			// These options make the port required; with them the empty port is reported as a
			// configuration error.
			var noPort = await Verifier.TestConfiguration(new DatabaseConfiguration(_database.Data) { Port = "" }, new ConfigurationVerifyOptions(false, false, false, false));

			Assert.False(noServer.Result);
			Assert.Equal("Błąd konfiguracji - Server", noServer.Information);
			// A field error leaves no ResultObject, since nothing was connected.
			Assert.Null(noServer.ResultObject);
			Assert.Equal("Błąd konfiguracji - Port", noPort.Information);
		}

		private static MailConfiguration Mail(string password) => new(
			new POPSettings("127.0.0.1", "110", MailUser, password),
			new SMTPSettings("127.0.0.1", "25", MailUser, "Kancelaria", MailUser, password),
			new IMAPSettings("127.0.0.1", "143", "Sent", MailUser, password));

		[Fact]
		public async Task MailSettingsAreTestedForEachConfiguredProtocol()
		{
			var result = await Verifier.TestConfiguration(Mail("kancelaria"));

			Assert.True(result.Result, result.Information);
			var protocols = Assert.IsType<Dictionary<ProtocolEnum, (MailResultEnum, string)>>(result.ResultObject);
			// Assert.Equal compares the keys in order, so the order in which the results are added
			// matters.
			Assert.Equal(new[] { ProtocolEnum.POP3, ProtocolEnum.IMAP, ProtocolEnum.SMTP }, protocols.Keys);
			Assert.All(protocols.Values, x => Assert.Equal(MailResultEnum.OK, x.Item1));
		}

		/// <summary>
		/// The options choose the protocols; each failed one is reported with its reason: a server not reached, a missing field.
		/// </summary>
		[Fact]
		public async Task ChosenMailProtocolsAreTestedAndTheFailedOnesReported()
		{
			var conf = Mail("kancelaria");
			// Port 1 leaves IMAP unreachable, and an empty SMTP server is a missing field: one
			// failure of each kind.
			conf.ImapSettings.Port = "1";
			conf.SMTPSettings.Server = "";

			// These options leave POP3 out, and only IMAP and SMTP appear in the results.
			var result = await Verifier.TestConfiguration(conf, new ConfigurationVerifyOptions(false, true, true, false));

			Assert.False(result.Result);
			Assert.Equal(new[] { ProtocolEnum.IMAP, ProtocolEnum.SMTP }, ((Dictionary<ProtocolEnum, (MailResultEnum, string)>)result.ResultObject).Keys);
			// Failures are joined as "[PROTOCOL]: reason; " in the order tested.
			Assert.StartsWith("[IMAP]: FailedToConnect; [SMTP]: Błąd konfiguracji - ", result.Information);
			Assert.Contains("Server", result.Information);
		}

		/// <summary>
		/// The bailiff program's path must exist; the letters folder is made and written to.
		/// </summary>
		[Fact]
		public void ApplicationAndLettersPathsMustBeUsable()
		{
			var program = Path.Combine(_root.FullName, "KomornikSQL.exe");
			// An empty file passes, so the check does not read the program.
			File.WriteAllText(program, "");
			var letters = Path.Combine(_root.FullName, "Pisma", "Ixnoria");
			// A folder under a file can never be created, so the letters check fails on it.
			var underAFile = Path.Combine(program, "Pisma");

			// These overloads are synchronous, unlike the database and mail ones.
			var application = Verifier.TestConfiguration(new ThirdPartyApplicationConfiguration(program, EMelnotor.KomornikSQL));
			var missing = Verifier.TestConfiguration(new ThirdPartyApplicationConfiguration(program + ".old", EMelnotor.KomornikSQL));
			var common = Verifier.TestConfiguration(new CommonConfiguration { PismaIxnoriaPath = letters });
			var blocked = Verifier.TestConfiguration(new CommonConfiguration { PismaIxnoriaPath = underAFile });

			Assert.True(application.Result);
			Assert.Equal((false, "Nie istnieje wskazany plik: " + program + ".old"), (missing.Result, missing.Information));
			Assert.True(common.Result);
			// The folder is made and left empty: whatever the verifier writes to test it is
			// removed again.
			Assert.Empty(Directory.GetFileSystemEntries(letters));
			Assert.Equal((false, "Nie istnieje ścieżka " + underAFile), (blocked.Result, blocked.Information));
			// A null configuration throws instead of returning a failed result.
			Assert.Equal(nameof(CommonConfiguration), Assert.Throws<ArgumentNullException>(() => Verifier.TestConfiguration((CommonConfiguration)null)).ParamName);
		}

		/// <summary>
		/// Smart cards are read through CryptoAPI, on Windows only: here no card is present, so the PIN is never asked for.
		/// </summary>
		[Fact]
		public async Task QualifiedSignatureWithoutASmartCardIsReported()
		{
			var result = await Verifier.TestConfiguration(new QualifiedSignatureConfiguration());

			Assert.Equal((false, "NotPresent"), (result.Result, result.Information));
		}
	}

	/// <summary>
	/// The ZUS PUE credentials, through the client that the verifier's installer joins, against the portal stand-in.
	/// </summary>
	[Collection("ZusPortal")]
	public class ConfigurationVerifierPueTests : IAsyncLifetime
	{
		private ZusPortalStandIn _portal;

		public async Task InitializeAsync()
		{
			_portal = await ZusPortalStandIn.StartAsync();
			_portal.AddAccount("komornik", "tajne");
			// ZusPortal.BaseAddress is static, so these tests share a collection and put the
			// public address back in DisposeAsync.
			ZusPortal.BaseAddress = _portal.BaseAddress;
		}

		public async Task DisposeAsync()
		{
			ZusPortal.BaseAddress = ZusPortal.PublicAddress;
			await _portal.DisposeAsync();
		}

		[Fact]
		public async Task PueCredentialsPassOnlyWhenThePortalLogsIn()
		{
			using var provider = new ServiceCollection().InstallConfigurationVerifier().BuildServiceProvider();
			var account = provider.GetRequiredService<IZusAccountAction>();

			// The wrong password goes first, and the right one must still log in afterwards on the
			// same IZusAccountAction.
			var refused = await Verifier.TestPUECredentials(new CredentialsConfiguration("komornik", "zle"), account);
			var passed = await Verifier.TestPUECredentials(new CredentialsConfiguration("komornik", "tajne"), account);

			Assert.Equal((false, "InvalidCredentials"), (refused.Result, refused.Information));
			Assert.True(passed.Result);
			Assert.Equal(Ixnoria.Zusilla.Models.Http.ELoginResult.Success, passed.ResultObject);
		}
	}

	/// <summary>
	/// The OGNIVO settings: the certificate looked up in the user's store, the connection checked against the stand-in.
	/// </summary>
	[Collection("Ognivo")]
	public class ConfigurationVerifierOgnivoTests : IAsyncLifetime
	{
		private const string Kancelaria = "11002233";
		private const string User = "USR-1";

		private OgnivoStandIn _server;
		private StoredCertificate _certificate;

		public async Task InitializeAsync()
		{
			_server = await OgnivoStandIn.StartAsync();
			_server.AddInstitution(Kancelaria, (int)EInstitutionType.KancelariaKomornicza, "Kancelaria Komornicza", "Kraków");
			_server.AddUser(User);
			// The override is static; DisposeAsync sets it back to null so it does not leak into
			// other tests.
			OgnivoServerAddress.Override = _server.BaseAddress;

			_certificate = new StoredCertificate("CN=Anna Komornik");
		}

		public async Task DisposeAsync()
		{
			OgnivoServerAddress.Override = null;
			_certificate.Dispose();
			await _server.DisposeAsync();
		}

		[Fact]
		public async Task OgnivoSettingsPassWithTheStoredCertificateAndAKnownUser()
		{
			// Subject and thumbprint come from the stored certificate, so the lookup finds it.
			var setting = new CertificateSetting(_certificate.Certificate.Subject, "1234", _certificate.Certificate.Thumbprint);

			var passed = await Verifier.TestConfiguration(new OgnivoConfiguration(Kancelaria, User, setting));
			var unknownUser = await Verifier.TestConfiguration(new OgnivoConfiguration(Kancelaria, "USR-2", setting));
			// An unknown subject and thumbprint, reported with the lookup's own message.
			var noCertificate = await Verifier.TestConfiguration(new OgnivoConfiguration(Kancelaria, User, new CertificateSetting("CN=Nikt", "1234", "00")));

			Assert.True(passed.Result, passed.Information);
			Assert.False(unknownUser.Result);
			// Only non-empty: the wording for an unknown user is not fixed here.
			Assert.NotEmpty(unknownUser.Information);
			Assert.Equal((false, "Nie odnaleziono certyfikatu."), (noCertificate.Result, noCertificate.Information));
		}
	}

	/// <summary>
	/// The e-court credentials, checked by reading the API version from the EPU stand-in.
	/// </summary>
	[Collection("Epu")]
	public class ConfigurationVerifierEpuTests : IAsyncLifetime
	{
		private EpuStandIn _server;

		public async Task InitializeAsync()
		{
			_server = await EpuStandIn.StartAsync();
			// The last argument is repeated in EPUConfiguration below, and both must match for the
			// check to pass.
			_server.AddKancelaria(1101, "Kancelaria Komornicza nr 1 w Krakowie", "komornik.kowalski", "Haslo#1", "3f9c0a7e");
			EpuServerAddress.Override = _server.BaseAddress;
		}

		public async Task DisposeAsync()
		{
			EpuServerAddress.Override = null;
			await _server.DisposeAsync();
		}

		/// <summary>
		/// Credentials the service refuses come back as its fault, which the verifier reports as an EPU fault.
		/// </summary>
		[Fact]
		public async Task EpuCredentialsPassOnlyWhenTheServiceAnswers()
		{
			var passed = await Verifier.TestConfiguration(new EPUConfiguration("komornik.kowalski", "Haslo#1", "3f9c0a7e"));
			var refused = await Verifier.TestConfiguration(new EPUConfiguration("komornik.kowalski", "Haslo#2", "3f9c0a7e"));

			// A passing check leaves Information empty, not null.
			Assert.Equal((true, string.Empty), (passed.Result, passed.Information));
			Assert.Equal((false, "Wykryto niezdefinowany błąd [Fault] EPU."), (refused.Result, refused.Information));
		}
	}
}
