using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Tests.WebServers;
using Ixnoria.Utils.Encryption;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// The launcher's advertisements and release notes through AdvertisementHandler, joined as in StartupChainTests,
	/// against the application-server stand-in.
	/// </summary>
	[Collection("WebServers")]
	public class AdvertisementTests : IDisposable
	{
		private readonly StandInServers _servers;
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-adverts-");
		private readonly IHost _host = StartupChainTests.BuildHost();

		public AdvertisementTests(StandInServers servers)
		{
			_servers = servers;
			// A fresh Guid for every test, encrypted with AesEncryptor.Default before it goes into
			// the settings.
			_host.Services.GetRequiredService<ILauncherConfiguration>().Settings.InstanceIdentifier = AesEncryptor.Default.Encrypt(Guid.NewGuid().ToString());
		}

		public void Dispose()
		{
			_host.Dispose();
			_directory.Dispose();
		}

		private IAdvertisementHandler Handler => _host.Services.GetRequiredService<IAdvertisementHandler>();

		[Fact]
		public async Task Advertisements_are_displayed_once_the_launcher_has_chosen_to_see_them()
		{
			_servers.Application.Store.Add("advertisements", new JObject { ["AdvertisementIdInt"] = 31, ["Content"] = "Nowy moduł e-Sąd",
				["StartDate"] = new DateTime(2026, 3, 1), ["EndDate"] = new DateTime(2026, 4, 1) });
			IEnumerable<AdvertisementModel> displayed = null;
			// Only the last list displayed is kept. If the event never fires, displayed stays null
			// and Assert.Contains fails.
			Handler.AdvertisementsDisplay += x => displayed = x;

			// The preference is saved and read back before the refresh, which the test name ties
			// the display to.
			await Handler.UpdateAdvertisementPreferenceAsync(true);
			Assert.True(await Handler.CheckAdvertisementPreferenceAsync());
			await Handler.RefreshAdvertisementsAsync();

			Assert.Contains(displayed, x => x.AdvertisementID == 31 && x.Content == "Nowy moduł e-Sąd" && x.EndDate == new DateTime(2026, 4, 1));
		}

		[Fact]
		public async Task The_release_notes_list_comes_back_as_the_download_failure_since_its_route_is_hidden()
		{
			var response = await Handler.GetAdvertisementApplicationsAsync();

			Assert.True(response.IsFailure);
			Assert.Equal(EWebServerError.VersionsAdvertisementDownloadFailure, response.Error.Type);
			Assert.Equal("Nie udało się pobrać metadanych aktualizacji.", response.Error.UserFriendlyMessage);
		}
	}
}
