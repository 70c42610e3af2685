using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Diagnostic;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.WebServers;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer;
using Ixnoria.WebServers.Client.Diagnostic;
using Ixnoria.WebServers.Models.DiagnosticServer;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Xunit;

namespace Ixnoria.Tests.Overlord
{
	/// <summary>
	/// DbSchemaGuard's audit as InstallDbSchemaGuard joins it: a KK database in its PostgreSQL form, the
	/// application and diagnostic stand-ins, the Ixnoria database that remembers each notice, and the mail server of the
	/// notices' sender that .ci/common serves here (its password from the setting IXNORIA_MAIL_PASSWORD).
	/// </summary>
	[Collection("WebServers")]
	public sealed class DbSchemaGuardAuditTests : IDisposable
	{
		private readonly StandInServers _servers;
		/// <summary>
		/// Each test gets fresh Ixnoria and KK databases, because xUnit builds the class anew per
		/// test. The CustomData counts below rely on that.
		/// </summary>
		private readonly IxnoriaPostgresDatabase _ixnoria = new();
		private readonly IxnoriaPostgresDatabase _kk = new();

		public DbSchemaGuardAuditTests(StandInServers servers)
		{
			_servers = servers;
			// An existing setting is kept, and the default is used only when it is unset.
			if (Environment.GetEnvironmentVariable("IXNORIA_MAIL_PASSWORD") == null)
				Environment.SetEnvironmentVariable("IXNORIA_MAIL_PASSWORD", "overlord");
			using (var context = new NpgsqlIxnoriaContext(_ixnoria.Data))
				context.Database.Migrate();
			using var connection = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
				?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria") { Database = _kk.Data.Database }.ConnectionString);
			connection.Open();
			// getdate() is defined for the connection tester. dzial_serwis here has a nazwa column
			// that the main schema registered in the first test lacks, and that is the added
			// column the audit must find.
			new NpgsqlCommand("CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp'; CREATE TABLE kancelaria_rzecz (id int); CREATE TABLE dzial_serwis (id int, nazwa varchar(50));" +
				"CREATE TABLE kancelaria_param (parametr varchar(50), wartosc varchar(50));" +
				"INSERT INTO kancelaria_param VALUES ('WAZNA_WARTC', '1086'), ('WAZNA_HAS_DEMO', 'N');", connection).ExecuteNonQuery();
		}

		/// <summary>
		/// The audit's services as InstallDbSchemaGuard joins them, its diagnostics sent for one organization.
		/// </summary>
		private async Task<ServiceProvider> Services(int organizationId)
		{
			var services = new ServiceCollection()
				.AddWebAPI(EServersAddressesConfiguration.LocalTest)
				.InstallDbSchemaGuard(_ => Task.FromResult(new EnvironmentInfo("DbSchemaGuardTests", "1.0.0", "PC", "komornik", Guid.NewGuid(), _ixnoria.Data)),
					cfg => { cfg.AddWebApiWithProductionConfigAutomatically = false; cfg.UseBorrowedAccessTokenInWebServers = false; })
				.BuildServiceProvider();
			DiagnosticSender.InitializeDiagnosticSender(new DiagnosticSenderSettings(null, "DbSchemaGuardTests", "1.0.0", Guid.NewGuid(), null, organizationId, false),
				services.GetRequiredService<IServerRequestProvider>());
			await _servers.Request<UpdateDiagnosticApplicationSettingsRequest>().AddDiagnosticDataAsync(new DiagnosticApplicationSettingsModel { ApplicationName = "DbSchemaGuardTests", IsDiagnosticEnabled = true });
			// dzial_serwis is named relevant here, which the audit reports as IsIxnoriaRelevant.
			await _servers.Request<UpdateRelevantTablesRequest>().UpdateRelevantTablesAsync(new[] { "dzial_serwis" }, new[] { "Sprawa" });
			return services;
		}

		/// <summary>
		/// Subjects are sorted so the comparison does not depend on send order.
		/// </summary>
		private string[] Sent(int organizationId)
			=> _servers.Diagnostic.Store.All("diagnosticData").Where(x => x.Value<int>("OrganizationId_new") == organizationId).Select(x => x.Value<string>("Subject")).OrderBy(x => x).ToArray();

		/// <summary>
		/// How many copies of each notice (detected, unsupported) MailNotificationsSender filed in the sender's IMAP folder for it.
		/// </summary>
		private static int[] Mailed()
		{
			using var imap = new ImapClient { ServerCertificateValidationCallback = (_, _, _, _) => true };
			imap.Connect("mail.mailer.example", 993, SecureSocketOptions.SslOnConnect);
			imap.Authenticate("overlord@mailer.example", Environment.GetEnvironmentVariable("IXNORIA_MAIL_PASSWORD"));
			var folders = imap.GetFolders(imap.PersonalNamespaces[0]);
			return new (string Folder, string Subject)[] { ("{0} - Nowa wersja schemy bazy danych", "{0} - New Database Schema Version"),
				("{0} - [!] PLIK WYMAGA PILNEJ INTERWENCJI - DBSG - wykryto niewspierany wpis w schemie bazy danych", "{0} - [!] FILE REQUIRES URGENT INTERVENTION - DBSG - unsupported entry detected in database schema") }
				.Select(notice =>
				{
					// A folder not yet made counts as no mail, so the first call may return zeros.
					var folder = folders.FirstOrDefault(x => x.Name == notice.Folder);
					if (folder == null)
						return 0;
					folder.Open(FolderAccess.ReadOnly);
					// The count includes mail from earlier runs, so the test compares counts
					// before and after the audit rather than absolute ones.
					return folder.Search(SearchQuery.SubjectContains(notice.Subject)).Count;
				}).ToArray();
		}

		[Fact]
		public async Task An_unsupported_schema_is_diffed_against_the_main_one_and_each_notice_is_sent_once()
		{
			using var services = await Services(9);
			var main = new DatabaseSchema(new[] { new TableSchema { TableName = "dzial_serwis", Columns = new List<ColumnSchema> { new() { TableName = "dzial_serwis", ColumnName = "id", DataType = "integer" } } } });
			var utils = services.GetRequiredService<IDbSchemaGuardUtils>();
			// This is registered under the key "main" with version 1.5.0. An audit at 2.0.0 is up
			// to date with it, and one at 1.0.0 is not.
			await _servers.Request<AddOrUpdateSupportedSchemaRequest>().AddOrUpdateSupportedSchemaAsync("main", EMelnotor.KancelariaKomornika, EDBProvider.PostgreSQL, true, utils.SaveAndCompressSchemaSnapshot(main), "1.5.0");

			var mailed = Mailed();
			var audit = services.GetRequiredService<IDbSchemaGuard>().PrepareDatabaseAudit().WithConnectionStringData(_kk.Data).WithVersion("2.0.0");
			var result = await audit.RunAuditAsync();
			// A second run must not send either notice again: Sent expects one of each, and each
			// folder grows by exactly one.
			await audit.RunAuditAsync();

			Assert.True(result.SchemasComparedSuccesfully);
			Assert.False(result.IsSchemaSupported);
			Assert.True(result.IsOverlordUpToDate);
			var dzialSerwis = result.Changes.TableChanges["dzial_serwis"];
			Assert.Equal(new[] { "nazwa" }, dzialSerwis.AddedColumns);
			Assert.True(dzialSerwis.IsIxnoriaRelevant);
			Assert.Equal(new[] { "Detected database schema", "Unsupported database schema changes detected" }, Sent(9));
			Assert.Equal(mailed.Select(x => x + 1), Mailed());
			using var ixnoria = new NpgsqlIxnoriaContext(_ixnoria.Data);
			Assert.Equal(2, ixnoria.CustomData.Count());
		}

		[Fact]
		public async Task A_supported_schema_is_not_diffed_and_only_its_detection_is_told_while_an_older_Overlord_is_outdated()
		{
			using (var connection = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
				?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria") { Database = _kk.Data.Database }.ConnectionString))
			{
				connection.Open();
				// A table of its own, so that its schema is not the one the other test audits.
				new NpgsqlCommand("CREATE TABLE wspierana (id int);", connection).ExecuteNonQuery();
			}
			using var services = await Services(10);
			var guard = services.GetRequiredService<IDbSchemaGuard>();
			// The schema is read from the live database, so the registered hash key is the one the
			// audit computes, which makes the schema supported.
			var schema = await guard.GetDatabaseSchemaAsync(_kk.Data);
			await _servers.Request<AddOrUpdateSupportedSchemaRequest>().AddOrUpdateSupportedSchemaAsync(schema.GenerateHashCodeKey(), EMelnotor.KancelariaKomornika, EDBProvider.PostgreSQL, false,
				services.GetRequiredService<IDbSchemaGuardUtils>().SaveAndCompressSchemaSnapshot(schema), "1.5.0");

			var current = await guard.PrepareDatabaseAudit().WithConnectionStringData(_kk.Data).WithVersion("2.0.0").RunAuditAsync();
			var older = await guard.PrepareDatabaseAudit().WithConnectionStringData(_kk.Data).WithVersion("1.0.0").RunAuditAsync();

			Assert.Equal((true, true, true), (current.SchemasComparedSuccesfully, current.IsSchemaSupported, current.IsOverlordUpToDate));
			Assert.Null(current.Changes);
			Assert.Equal((true, false), (older.IsSchemaSupported, older.IsOverlordUpToDate));
			Assert.Equal(new[] { "Detected database schema" }, Sent(10));
			using var ixnoria = new NpgsqlIxnoriaContext(_ixnoria.Data);
			// Only the detection notice is remembered, although two audits ran.
			Assert.Equal(1, ixnoria.CustomData.Count());
		}

		public void Dispose()
		{
			_kk.Dispose();
			_ixnoria.Dispose();
		}
	}
}
