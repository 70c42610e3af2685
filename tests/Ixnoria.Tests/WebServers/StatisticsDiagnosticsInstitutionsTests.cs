using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer;
using Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer;
using Ixnoria.WebServers.Client.Diagnostic;
using Ixnoria.WebServers.Models.DiagnosticServer;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Diagnostic;
using Ixnoria.Tests.IxnoriaDb;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixnoria.Tests.WebServers
{
	/// <summary>
	/// This class shares StandInServers with the other WebServers classes. The Postgres database is
	/// one per class, and only the diagnostics test writes to it.
	/// </summary>
	[Collection("WebServers")]
	public class StatisticsDiagnosticsInstitutionsTests : IClassFixture<IxnoriaPostgresDatabase>
	{
		private readonly StandInServers _servers;
		private readonly IxnoriaPostgresDatabase _database;

		public StatisticsDiagnosticsInstitutionsTests(StandInServers servers, IxnoriaPostgresDatabase database)
		{
			_servers = servers;
			_database = database;
		}

		[Fact]
		public async Task A_reported_statistic_reaches_the_statistics_server()
		{
			// As the stored record shows, the first argument travels as NrSprawy and the third as
			// RodzajZajecia.
			var response = await _servers.Request<ReportZajeciaRequest>().ReportStatictic(new ReportZajeciaDto(12, 2026, 3, new DateTime(2026, 3, 1)), false);

			Assert.True(response.IsSuccessful, response.Error?.ToString());
			Assert.Contains(_servers.Statistics.Store.All("report-zajecia"), x => x.Value<int>("NrSprawy") == 12 && x.Value<int>("RodzajZajecia") == 3);
		}

		[Fact]
		public async Task A_sent_sms_is_reported_with_its_type_and_time()
		{
			var response = await _servers.Request<ReportSentSmsRequest>().ReportStatictic(new ReportSentSmsDto(ESmsType.NotFullPaymentOutOfPeriod, new DateTime(2026, 3, 2, 9, 30, 0)), false);

			Assert.True(response.IsSuccessful, response.Error?.ToString());
			// The SMS type is sent as its number, 11 for NotFullPaymentOutOfPeriod.
			Assert.Contains(_servers.Statistics.Store.All("report-sent-sms"), x => x.Value<int>("SmsType") == 11 && x.Value<DateTime>("SentTime") == new DateTime(2026, 3, 2, 9, 30, 0));
		}

		[Fact]
		public async Task Diagnostics_are_sent_and_kept_locally_only_for_an_application_with_diagnostic_settings()
		{
			// The schema must exist before the sender keeps rows locally.
			using (var created = new IxnoriaContext(_database.Data))
				created.Database.EnsureCreated();
			// DiagnosticSender is a static instance initialized here. Organization 7 must reappear
			// as OrganizationId_new on the server, and the application name must match the
			// settings registered below.
			DiagnosticSender.InitializeDiagnosticSender(new DiagnosticSenderSettings(_database.Data, "Kompas", "1.0.0", Guid.NewGuid(), null, 7, false),
				_servers.Services.GetRequiredService<Ixnoria.WebServers.Client.APIManagers.Requests.IServerRequestProvider>());

			// The order matters here. Before settings for Kompas exist the send is refused as
			// disabled, and only after they are registered does the second send go through.
			var disabled = await DiagnosticSender.Instance.SendDiagnosticDataAsync(null, "opis", "temat", new { Sprawa = "KM 1/26" }, true);
			await _servers.Request<UpdateDiagnosticApplicationSettingsRequest>().AddDiagnosticDataAsync(new DiagnosticApplicationSettingsModel { ApplicationName = "Kompas", IsDiagnosticEnabled = true });
			var sent = await DiagnosticSender.Instance.SendDiagnosticDataAsync(null, "opis", "temat", new { Sprawa = "KM 1/26" }, true);

			Assert.True(disabled.DiagnosticsDisabled);
			Assert.True(sent.IsSuccessful, sent.Error?.ToString());
			Assert.Contains(_servers.Diagnostic.Store.All("diagnosticData"), x => x.Value<string>("Subject") == "temat" && x.Value<int>("OrganizationId_new") == 7);
			using var local = new IxnoriaContext(_database.Data);
			// Single holds only if the disabled send kept nothing locally.
			Assert.True(local.DaneDiagnostyczne.Single().IsSentToServer);
		}

		[Fact]
		public async Task Institutions_are_read_and_a_zus_office_is_found_by_its_account_number()
		{
			// The account number is stored with spaces and looked up without them. A number
			// differing only in its first two digits must not match.
			_servers.Institutions.Store.Add("zusOffices", new JObject { ["NrZus"] = 260, ["Nazwa"] = "Oddział w Kielcach", ["NumerRachunkuDoOdpowiedziZUS"] = "11 1010 1010 0000 2222 3333 4444" });
			_servers.Institutions.Store.Add("districtCourts", new JObject { ["CourtName"] = "Sąd Rejonowy w Kielcach", ["ChamberId"] = 3 });

			var zus = await _servers.Request<GetZusByAccountNumberRequest>().GetZusByAccountNumberWithoutBorrowedAccessTokenAsync("11101010100000222233334444");
			var unknown = await _servers.Request<GetZusByAccountNumberRequest>().GetZusByAccountNumberWithoutBorrowedAccessTokenAsync("00101010100000222233334444");
			var courts = await _servers.Request<GetAllDistrictCourtsRequest>().GetAllDistrictCourtsWithoutBorrowedAccessTokenAsync();

			Assert.Equal(260, zus.ValueOrFailureData().NrZus);
			Assert.True(unknown.IsFailure);
			Assert.Contains(courts.ValueOrFailureData(), x => x.CourtName == "Sąd Rejonowy w Kielcach");
		}

		[Fact]
		public async Task The_server_clock_is_read_from_the_licence_server()
		{
			var serverTime = await _servers.Services.GetRequiredService<IServerTimeAPIManager>().GetServerUtcDateTimeAsync();

			// A minute either way allows for the round trip and any clock difference.
			Assert.InRange(serverTime, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
		}
	}
}
