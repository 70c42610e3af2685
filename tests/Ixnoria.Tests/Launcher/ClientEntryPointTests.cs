using System;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Client.Arguments;
using Ixnoria.Tests.IxnoriaDb;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// A child application enters through the client library with the arguments the launcher gives it,
	/// and keeps its settings in the Ixnoria database.
	/// </summary>
	public class ClientEntryPointTests : IClassFixture<IxnoriaPostgresDatabase>
	{
		public class SiestaSettings
		{
			public string Office { get; set; }
		}

		private readonly IxnoriaPostgresDatabase _database;

		public ClientEntryPointTests(IxnoriaPostgresDatabase database)
		{
			_database = database;
			using var context = new NpgsqlIxnoriaContext(_database.Data);
			// The fixture database is shared by the class's tests, and Migrate runs for each one,
			// so it must be repeatable.
			context.Database.Migrate();
		}

		private string[] Arguments(string identification)
		{
			// Only the options' encodings are used: the database settings as Base64 and the server
			// date as a string.
			var options = new LauncherClientOptions(identification, "Siesta", new DatabaseConfiguration(_database.Data), currentServerDate: DateTime.UtcNow);
			return new[]
			{
				"--Identyfication", identification, "--Name", "Siesta",
				"--IxnoriaConnectionStringData", options.DatabaseConfigurationBase64, "--CurrentServerDate", options.CurrentServerDateString,
			};
		}

		[Fact]
		public void Settings_saved_by_one_start_are_read_by_the_next()
		{
			using (var first = new EntryPoint<SiestaSettings>())
			{
				Assert.True(first.Enter(Arguments(CommonConstant.APPLICATION_LAUNCH_ARG), "Siesta"));
				Assert.Null(first.Configuration.Settings.Office);
				// The settings are written while the working mutex is held, and the mutex is
				// released before the second start enters.
				Assert.True(first.CreateWorkingMutex());
				first.Configuration.Settings.Office = "Kancelaria 1";
				first.UpdateConfiguration();
				Assert.True(first.ReleaseWorkingMutex());
			}

			using var second = new EntryPoint<SiestaSettings>();
			Assert.True(second.Enter(Arguments(CommonConstant.APPLICATION_LAUNCH_ARG), "Siesta"));
			Assert.Equal("Kancelaria 1", second.Configuration.Settings.Office);
		}

		[Fact]
		public void A_start_not_made_by_the_launcher_is_refused()
		{
			using var entryPoint = new EntryPoint<SiestaSettings>();
			// An identification other than APPLICATION_LAUNCH_ARG, here "MANUAL", makes Enter
			// return false.
			Assert.False(entryPoint.Enter(Arguments("MANUAL"), "Siesta"));
		}
	}
}
