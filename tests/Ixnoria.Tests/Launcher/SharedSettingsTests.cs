using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.MailSettings;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.WebServers;
using Ixnoria.Utils.Encryption;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// The office's shared settings, joined as AddCore joins them, against PostgreSQL and the application-server stand-in:
	/// SharedSettingsHandler keeps them in the Ixnoria database, ConfigurationPreparer merges them into an application's
	/// configuration from the server, ConfigurationSender sends that back with its passwords encrypted with the office's key
	/// (EncryptionKeyHandler), and OrganizationSettingHandler keeps a setting of the whole office on the server.
	/// </summary>
	[Collection("WebServers")]
	public class SharedSettingsTests : IClassFixture<IxnoriaPostgresDatabase>, IDisposable
	{
		private readonly StandInServers _servers;
		private readonly IxnoriaPostgresDatabase _database;
		private readonly Guid _launcherId = Guid.NewGuid();
		// Each test's own application, whose configuration the class's database keeps.
		private readonly string _application = "Aplikacja-" + Guid.NewGuid().ToString("N");
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-shared-");
		private readonly IHost _host;
		private readonly string _keyFile;

		public SharedSettingsTests(StandInServers servers, IxnoriaPostgresDatabase database)
		{
			_servers = servers;
			_database = database;
			var configuration = new LauncherConfiguration();
			configuration.Settings.InstanceIdentifier = AesEncryptor.Default.Encrypt(_launcherId.ToString());
			configuration.Settings.IxnoriaDatabaseConfiguration = new DatabaseConfiguration(database.Data);
			configuration.Settings.LastOrganizationId = Guid.NewGuid();
			configuration.Settings.LastUserId = Guid.NewGuid();
			configuration.SaveConfigurationToFile();
			// The key file that EncryptionKeyHandler keeps for the signed-in user, in the local application data folder.
			_keyFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
				configuration.Settings.LastOrganizationId + "_" + configuration.Settings.LastUserId + ".key");
			using (var context = new NpgsqlIxnoriaContext(database.Data))
				context.Database.Migrate();
			_host = StartupChainTests.BuildHost();
			Assert.True(_host.Services.GetRequiredService<ISharedSettingsHandler>().InitalizeSharedConfiguration());
		}

		public void Dispose()
		{
			_host.Dispose();
			File.Delete(_keyFile);
			_directory.Dispose();
		}

		[Fact]
		public async Task The_shared_mail_settings_reach_an_applications_configuration_and_go_back_with_the_password_encrypted_with_the_offices_key()
		{
			var provider = _host.Services;
			var mail = new MailConfiguration { SMTPSettings = new SMTPSettings { Server = "127.0.0.1", Port = "25", Username = "kancelaria@ixnoria.test", Password = "kancelaria" } };
			Assert.Equal(AssignResultEnum.Success, provider.GetRequiredService<ISharedSettingsHandler>().AssignSetting(SharedSettingEnum.ClientMail, mail));
			Assert.Equal("kancelaria", ((MailConfiguration)provider.GetRequiredService<ISharedSettingsHandler>().GetSharedSettingValue(SharedSettingEnum.ClientMail)).SMTPSettings.Password);
			ServeConfiguration("<Ustawienia><Okno>duze</Okno></Ustawienia>", DateTime.UtcNow);

			await provider.GetRequiredService<IConfigurationPreparer>().PrepareConfigurationAsync(_application, "1.0.0.0", DateTime.UtcNow);

			// The server's copy, its defaults and the shared sections, kept in the Ixnoria database.
			var prepared = LocalConfiguration();
			Assert.Equal(("duze", "jasny", "pl"), (prepared.Root.Element("Okno")?.Value, prepared.Root.Element("Motyw")?.Value, prepared.Root.Attribute("Jezyk")?.Value));
			Assert.Equal("kancelaria", prepared.Root.Element("ClientMail").Element("SMTPSettings").Element("Password").Value);

			await provider.GetRequiredService<IConfigurationSender>().SendConfigurationAsync(_application);

			var sent = XDocument.Parse(AesEncryptor.Default.Decrypt(SentConfiguration().Value<string>("Settings")));
			var password = sent.Root.Element("ClientMail").Element("SMTPSettings").Element("Password").Value;
			Assert.NotEqual("kancelaria", password);
			Assert.Equal("kancelaria", AesEncryptor.Default.Decrypt(password, await provider.GetRequiredService<IEncryptionKeyHandler>().GetKey()));
		}

		[Fact]
		public async Task A_password_the_launcher_sent_comes_back_decrypted_into_the_applications_configuration()
		{
			var provider = _host.Services;
			// The application's own account (not a shared section, which the shared settings would overwrite).
			ServeConfiguration("<Ustawienia><Konto><Username>komornik</Username><Password>haslo</Password></Konto></Ustawienia>", DateTime.UtcNow);
			await provider.GetRequiredService<IConfigurationPreparer>().PrepareConfigurationAsync(_application, "1.0.0.0", DateTime.UtcNow.AddDays(-1));
			await provider.GetRequiredService<IConfigurationSender>().SendConfigurationAsync(_application);
			Assert.NotEqual("haslo", XDocument.Parse(AesEncryptor.Default.Decrypt(SentConfiguration().Value<string>("Settings"))).Root.Element("Konto").Element("Password").Value);

			// The server's copy, sent after the local one was saved, is the newer.
			await provider.GetRequiredService<IConfigurationPreparer>().PrepareConfigurationAsync(_application, "1.0.0.0", DateTime.UtcNow);

			Assert.Equal("haslo", LocalConfiguration().Root.Element("Konto").Element("Password").Value);
		}

		[Fact]
		public async Task A_setting_of_the_whole_office_is_kept_on_the_server_encrypted_and_read_back()
		{
			var organization = _host.Services.GetRequiredService<IOrganizationSettingHandler>();
			var database = new DatabaseConfiguration(_database.Data);

			await organization.UpdateSettingAsync("BazaIxnoria", database, true);

			var stored = _servers.Application.Store.Last("organizationSettings", x => x.Value<string>("Name") == "BazaIxnoria").Value<string>("Value");
			Assert.DoesNotContain(_database.Data.Database, stored);
			Assert.Equal(database, await organization.GetSettingAsync<DatabaseConfiguration>("BazaIxnoria", true));
			// A read that fails (the server serves no such path) is an error, not a setting the office doesn't have.
			await Assert.ThrowsAnyAsync<Exception>(() => organization.GetSettingAsync<DatabaseConfiguration>("Baza/Ixnoria", true));
		}

		[Fact]
		public async Task A_setting_that_fails_its_test_is_told_to_the_verification_failed_listeners()
		{
			var handler = _host.Services.GetRequiredService<ISharedSettingsHandler>();
			SharedSettingEnum? failed = null;
			handler.SettingVerificationFailed += x => failed = x;

			// No folder for the letters is set.
			Assert.False((await handler.VerifySetting(SharedSettingEnum.Common, new CommonConfiguration())).Result);

			Assert.Equal(SharedSettingEnum.Common, failed);
		}

		/// <summary>
		/// The application server's configuration of the test's application for this launcher, with its defaults.
		/// </summary>
		private void ServeConfiguration(string settings, DateTime creationTime) =>
			_servers.Application.Store.Add("configurations", new JObject { ["ApplicationName"] = _application, ["LauncherGUID"] = _launcherId.ToString(),
				["Settings"] = AesEncryptor.Default.Encrypt(settings), ["DefaultSettings"] = AesEncryptor.Default.Encrypt("<Ustawienia Jezyk=\"pl\"><Motyw>jasny</Motyw></Ustawienia>"),
				["CreationTime"] = creationTime });

		private JObject SentConfiguration() => _servers.Application.Store.Last("configurations", x => x.Value<string>("LauncherGUID") == _launcherId.ToString());

		private XDocument LocalConfiguration() =>
			XDocument.Parse(new ConfigurationDbManager(_host.Services.GetRequiredService<ISharedUnitOfWork>()).GetSerializedConfiguration(_application));
	}
}
