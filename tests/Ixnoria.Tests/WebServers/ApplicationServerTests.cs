using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Tests.Common;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Client.SignalR;
using Ixnoria.WebServers.Client.SignalR.Hubs.ApplicationServer.Migrations.Listeners;
using Microsoft.Extensions.DependencyInjection;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using Newtonsoft.Json.Linq;
using Optional.Unsafe;
using Xunit;

namespace Ixnoria.Tests.WebServers
{
	[Collection("WebServers")]
	public class ApplicationServerTests
	{
		private readonly StandInServers _servers;

		public ApplicationServerTests(StandInServers servers) => _servers = servers;

		[Fact]
		public async Task A_version_added_for_a_catalogued_application_is_listed_with_it()
		{
			_servers.Application.Store.Add("applications", new JObject { ["Id"] = 41, ["Name"] = "Kompas" });

			var added = (await _servers.Request<AddVersionRequest>().AddVersionAsync(new CreateVersionViewModel(41, "2.1.0", true, true, false,
				Array.Empty<CreateFileViewModel>(), Array.Empty<CreateDependencyGroupsViewModel>(), "Nowa wersja", null))).ValueOrFailureData();
			var catalogue = (await _servers.Request<GetApplicationsRequest>().GetApplicationsAsync()).ValueOrFailureData();
			var versions = (await _servers.Request<GetAllVersionsRequest>().GetAllVersionsAsync()).ValueOrFailureData();

			Assert.Contains(versions, x => x.Id == added.Id && x.Version == new Version(2, 1, 0));
			Assert.Equal("2.1.0", catalogue.Single(x => x.Application.Name == "Kompas").Version.Numeration);
		}

		[Fact]
		public async Task A_published_version_goes_up_over_sftp_into_the_catalogue_with_its_size_and_checksum_and_the_launcher_downloads_it()
		{
			SftpUpdateServer.Use();
			_servers.Application.Store.Add("applications", new JObject { ["Id"] = 43, ["Name"] = "Bursztyn" });
			var zip = Path.GetTempFileName();
			File.WriteAllBytes(zip, new byte[] { 80, 75, 5, 6, 0, 0 });

			var added = await _servers.Services.GetRequiredService<ILauncherVersionAdder>().AddVersionAsync("Bursztyn", zip, null, "3.0.0", null, true, isExecutable: true);
			File.Delete(zip);

			// The launcher downloads the newest catalogued version's file from the address it was published under.
			var file = (await _servers.Request<GetApplicationsRequest>().GetApplicationsAsync()).ValueOrFailureData().Single(x => x.Application.Name == "Bursztyn").Version.Files.Single();
			var downloaded = await _servers.Services.GetRequiredService<IFTPManager>().DownloadFileAsync(file, Path.Combine(Path.GetTempPath(), "published-" + added.Id));
			Assert.Equal(new byte[] { 80, 75, 5, 6, 0, 0 }, File.ReadAllBytes(downloaded.Path));
			Directory.Delete(Path.GetDirectoryName(downloaded.Path), true);
			Assert.True(added.IsExecutable);
			Assert.Equal("6", file.Size);
			Assert.Equal(Convert.ToBase64String(SHA256.HashData(new byte[] { 80, 75, 5, 6, 0, 0 })), file.SHA256);
		}

		[Fact]
		public async Task Publishing_assigns_each_organisation_once_and_refuses_a_registered_version_an_unknown_program_or_a_missing_package()
		{
			SftpUpdateServer.Use();
			_servers.Application.Store.Add("applications", new JObject { ["Id"] = 44, ["Name"] = "Kurier" });
			var adder = _servers.Services.GetRequiredService<ILauncherVersionAdder>();
			var zip = Path.GetTempFileName();
			File.WriteAllBytes(zip, new byte[] { 80, 75, 5, 6 });
			var organisation = DoubleID.Create(9, Guid.NewGuid());

			var added = await adder.AddVersionAsync("Kurier", zip, null, "1.4.0", new[] { organisation, organisation }, false);

			Assert.Single(_servers.Application.Store.All("customVersions"), x => x.Value<int>("VersionId") == added.Id && x.Value<int>("OrganizationID") == 9);
			Assert.Equal("Pierwsza wersja", added.UpdateDescriptionInternal);
			Assert.True(await adder.VersionExists("Kurier", "1.4.0"));
			await Assert.ThrowsAsync<InvalidOperationException>(() => adder.AddVersionAsync("Kurier", zip, null, "1.4.0", null, false));
			await Assert.ThrowsAsync<Exception>(() => adder.AddVersionAsync("kurier", zip, null, "1.5.0", null, false));
			File.Delete(zip);
			await Assert.ThrowsAsync<FileNotFoundException>(() => adder.AddVersionAsync("Kurier", zip, null, "1.5.0", null, false));
		}

		[Fact]
		public async Task Configurations_migrations_and_relevant_tables_come_back_as_sent()
		{
			await _servers.Request<AddConfigurationRequest>().AddConfigurationAsync(new ConfigurationViewModel { ApplicationName = "Siesta", LauncherGUID = "L1", Settings = "{\"A\":1}" });
			await _servers.Request<UpdateMigrationRequest>().UpdateMigrationScriptAsync(new MigrationViewModel(EDBProvider.PostgreSQL, "CREATE TABLE x();") { Timestamp = new DateTime(2026, 5, 4) });
			await _servers.Request<UpdateRelevantTablesRequest>().UpdateRelevantTablesAsync(new[] { "SPRAWY" }, new[] { "Sprawa" });

			var configuration = (await _servers.Request<GetConfigurationRequest>().GetConfigurationAsync("Siesta", null, "L1")).ValueOrFailureData();
			var migration = (await _servers.Request<GetMigrationByDbProviderRequest>().GetMigrationScriptAsync(EDBProvider.PostgreSQL)).ValueOrFailureData();
			var updated = (await _servers.Request<GetLastUpdatedMigrationRequest>().GetLastUpdatedMigrationAsync(EDBProvider.PostgreSQL)).ValueOrFailureData();
			var tables = (await _servers.Request<GetRelevantThirdPartyTablesRequest>().GetRelevantThirdPartyTablesWithoutBorrowedAccessTokenAsync()).ValueOrFailureData();
			var sqlServer = await _servers.Request<GetMigrationByDbProviderRequest>().GetMigrationScriptAsync(EDBProvider.SQLServer);

			Assert.Equal("{\"A\":1}", configuration.Settings);
			Assert.Equal("CREATE TABLE x();", migration.Script);
			Assert.Equal(new DateTime(2026, 5, 4), updated);
			Assert.Equal(new[] { "Sprawa" }, tables.KSQLTables);
			Assert.True(sqlServer.IsFailure);
		}

		[Fact]
		public async Task A_schema_is_supported_only_once_it_was_added_for_that_program_and_provider()
		{
			var check = _servers.Request<CheckSupportDbSchemaRequest>();
			Assert.False((await check.CheckSupportWithoutBorrowedAccessTokenAsync(777, EMelnotor.KomornikSQL, EDBProvider.PostgreSQL)).ValueOrFailureData().IsSupported);

			await _servers.Request<AddOrUpdateSupportedSchemaRequest>().AddOrUpdateSupportedSchemaAsync(777, EMelnotor.KomornikSQL, EDBProvider.PostgreSQL, true, "H4sI", "3.2.1");

			var supported = (await check.CheckSupportWithoutBorrowedAccessTokenAsync(777, EMelnotor.KomornikSQL, EDBProvider.PostgreSQL)).ValueOrFailureData();
			Assert.True(supported.IsSupported);
			Assert.Equal("3.2.1", supported.OverlordMinVersion);
			Assert.False((await check.CheckSupportWithoutBorrowedAccessTokenAsync(777, EMelnotor.KancelariaKomornika, EDBProvider.PostgreSQL)).ValueOrFailureData().IsSupported);
		}
		[Fact]
		public async Task Organisation_settings_throw_to_the_caller_since_their_route_is_hidden()
		{
			await Assert.ThrowsAsync<NotSupportedException>(() => _servers.Request<GetOrganizationSettingsRequest>().GetOrganizationSettingsAsync());
		}

		[Fact]
		public async Task A_listener_without_a_session_hears_nothing_from_the_hub()
		{
			var heard = new TaskCompletionSource<VersionAddedDto>();
			await _servers.Services.GetRequiredService<ISignalRListenerProvider>().ProvideListener<VersionAddedSignalRListener>().Subscribe(x => heard.TrySetResult(x));
			_servers.Application.Store.Add("applications", new JObject { ["Id"] = 42, ["Name"] = "Nitro" });

			await _servers.Request<AddVersionRequest>().AddVersionAsync(new CreateVersionViewModel(42, "1.0.0", true, true, false,
				Array.Empty<CreateFileViewModel>(), Array.Empty<CreateDependencyGroupsViewModel>(), null, null));

			Assert.NotSame(heard.Task, await Task.WhenAny(heard.Task, Task.Delay(1000)));
		}
	}

	internal static class ServerResponseAssertions
	{
		public static T ValueOrFailureData<T>(this Ixnoria.WebServers.Models.Common.ServerResponse<T> response)
		{
			Assert.True(response.IsSuccessful, response.Error?.ToString());
			return response.Data.ValueOrFailure();
		}
	}
}
