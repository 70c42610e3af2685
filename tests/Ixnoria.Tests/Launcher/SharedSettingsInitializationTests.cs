using System;
using System.IO;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.MailSettings;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Launcher.Client.Parsers;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Tests.IxnoriaDb;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// A launcher's first initialization of the shared settings, in a fresh host and a fresh Ixnoria database on PostgreSQL,
	/// with SharedSettingsFixer joined as AddCore joins it (App's main window takes it through AlertMediator).
	/// </summary>
	[Collection("WebServers")]
	public class SharedSettingsInitializationTests : IDisposable
	{
		private readonly IxnoriaPostgresDatabase _database = new IxnoriaPostgresDatabase();
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-shared-init-");
		// The settings of the KomornikSQL that the collection puts in the temporary folder.
		private readonly string _komornikSqlSettings = Path.Combine(Path.GetTempPath(), "KSQL.exe.config");
		private readonly IHost _host;

		public SharedSettingsInitializationTests()
		{
			// Config.txt is written before the host is built, so the host's configuration points
			// at this test's database.
			var configuration = new LauncherConfiguration();
			configuration.Settings.IxnoriaDatabaseConfiguration = new DatabaseConfiguration(_database.Data);
			configuration.SaveConfigurationToFile();
			// Migrated before the host starts, so the shared settings have their tables.
			using (var context = new NpgsqlIxnoriaContext(_database.Data))
				context.Database.Migrate();
			_host = StartupChainTests.BuildHost();
		}

		public void Dispose()
		{
			_host.Dispose();
			// KSQL.exe.config lies in the shared temporary folder, outside the working directory,
			// so it is deleted separately.
			File.Delete(_komornikSqlSettings);
			_directory.Dispose();
			_database.Dispose();
		}

		[Fact]
		public void The_first_initialization_keeps_the_installed_programs_database_in_the_shared_settings_and_saves_no_other_row()
		{
			// A PostgreSQL connection string named Main; the fields asserted below come from it.
			File.WriteAllText(_komornikSqlSettings, "<configuration><connectionStrings><add name=\"Main\" connectionString=\"Host=127.0.0.1;Port=5432;Database=ksql_glowna;Username=komornik;Password=tajne;Search Path=public\" /></connectionStrings></configuration>");

			Initialize();

			var database = Shared().ThirdPartyDatabaseConfiguration;
			Assert.Equal(("127.0.0.1", "5432", "ksql_glowna", "komornik"), (database.Server, database.Port, database.Database, database.Login));
			// The shared row is the only one: the first initialization writes no program's own
			// configuration.
			Assert.Empty(Manager().GetConfigurationOtherThanShared());
		}

		[Fact]
		public void Shared_settings_without_a_mail_password_are_repaired_from_a_programs_configuration_that_holds_one()
		{
			Save("Aplikacja", new SharedSettings { ClientMail = new MailConfiguration { SMTPSettings = new SMTPSettings { Server = "127.0.0.1", Port = "25", Username = "kancelaria@ixnoria.test", Password = "kancelaria" } } });
			// The shared settings are saved empty, so their mail password is missing, while
			// "Aplikacja" holds one.
			Save(ApplicationNames.Shared, new SharedSettings());

			Initialize();

			var smtp = Shared().ClientMail.SMTPSettings;
			Assert.Equal(("127.0.0.1", "kancelaria"), (smtp.Server, smtp.Password));
		}

		private void Initialize()
		{
			// Resolved before InitalizeSharedConfiguration runs; the instance itself is not used.
			_host.Services.GetRequiredService<SharedSettingsFixer>();
			Assert.True(_host.Services.GetRequiredService<ISharedSettingsHandler>().InitalizeSharedConfiguration());
		}

		private ConfigurationDbManager Manager() => new ConfigurationDbManager(_host.Services.GetRequiredService<ISharedUnitOfWork>());

		private void Save(string application, SharedSettings settings) =>
			Manager().CreateOrUpdateConfiguration(new Configuration<SharedSettings>(new XmlParser()) { Settings = settings }.GetSerializedSettings(), application, DateTime.UtcNow);

		private SharedSettings Shared() => new Configuration<SharedSettings>(new XmlParser()).DeserializeConfiguration(Manager().GetSerializedSharedConfiguration());
	}
}
