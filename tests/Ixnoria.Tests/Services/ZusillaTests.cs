using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Zusilla.Core.Http;
using Ixnoria.Zusilla.Core.Infrastructure.Configuration;
using Ixnoria.Zusilla.Http.Consts;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Models.Http;
using Ixnoria.Zusilla.Models.Settings;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZusPortalServer;

namespace Ixnoria.Tests.Services
{
	/// <summary>
	/// The ZUS PUE client as the verifier's installer joins it, against the stand-in portal.
	/// </summary>
	[Collection("ZusPortal")]
	public class ZusillaTests : IAsyncLifetime
	{
		private ZusPortalStandIn _portal;
		private string _settingsPath;
		private ServiceProvider _provider;

		public async Task InitializeAsync()
		{
			_portal = await ZusPortalStandIn.StartAsync();
			_portal.AddAccount("komornik", "tajne");
			ZusPortal.BaseAddress = _portal.BaseAddress;

			_settingsPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Settings.xml");
			var configurationManager = new ConfigurationManager(_settingsPath);
			((Settings)configurationManager.Settings).ZusCredentials = new CredentialsConfiguration { Username = "komornik", Password = "tajne" };
			configurationManager.SaveSettings();

			var services = new ServiceCollection();
			services.AddSingleton<IConfigurationManager>(new ConfigurationManager(_settingsPath));
			services.InstallZusillaHttp();
			_provider = services.BuildServiceProvider();
		}

		public async Task DisposeAsync()
		{
			ZusPortal.BaseAddress = ZusPortal.PublicAddress;
			await _provider.DisposeAsync();
			await _portal.DisposeAsync();
			Directory.Delete(Path.GetDirectoryName(_settingsPath)!, true);
		}

		[Fact]
		public async Task LoginTellsGoodCredentialsFromBad()
		{
			var account = _provider.GetRequiredService<IZusAccountAction>();

			Assert.Equal(ELoginResult.InvalidCredentials, await account.LoginAsync("komornik", "zle"));
			Assert.Equal(ELoginResult.Success, await account.LoginAsync("komornik", "tajne"));
		}

		[Fact]
		public async Task DocumentsAreCertifiedDownloadedAndArchived()
		{
			_portal.AddDocument("odpowiedz1.zip", Encoding.UTF8.GetBytes("PK-1"));
			_portal.AddDocument("odpowiedz2.zip", Encoding.UTF8.GetBytes("PK-2"));
			var manager = _provider.GetRequiredService<IZusHttpManager>();

			var results = new System.Collections.Generic.List<IPobierzResult>();
			await foreach (var result in manager.ProcessAndDownloadDocumentsAsync())
			{
				result.MarkAsReadyForArchiving();
				results.Add(result);
			}

			Assert.All(results, x => Assert.Equal(EPobierzResult.Success, x.Result));
			Assert.Equal(new[] { "odpowiedz1.zip", "odpowiedz2.zip" }, results.Select(x => x.DownloadFile.Name).OrderBy(x => x));
			Assert.Equal(2, _portal.Archived.Count);
			Assert.All(results, x => Assert.Equal(EResponseResult.Success, x.ArchivingResult));
		}

		/// <summary>
		/// Each run of the one (singleton) manager starts with the first-document call, so a
		/// document that arrives after a run has ended is found by the next run.
		/// </summary>
		[Fact]
		public async Task NextRunDownloadsDocumentThatArrivedAfterTheLastRun()
		{
			var manager = _provider.GetRequiredService<IZusHttpManager>();
			_portal.AddDocument("odpowiedz1.zip", Encoding.UTF8.GetBytes("PK-1"));
			await foreach (var result in manager.ProcessAndDownloadDocumentsAsync())
				Assert.Equal(EPobierzResult.Success, result.Result);
			_portal.AddDocument("odpowiedz2.zip", Encoding.UTF8.GetBytes("PK-2"));

			var results = new System.Collections.Generic.List<IPobierzResult>();
			await foreach (var result in manager.ProcessAndDownloadDocumentsAsync())
				results.Add(result);

			Assert.Equal(EPobierzResult.Success, Assert.Single(results).Result);
			Assert.Equal("odpowiedz2.zip", results[0].DownloadFile.Name);
		}

		[Fact]
		public async Task FailedLoginIsNotifiedAndNothingIsDownloaded()
		{
			_portal.AddDocument("odpowiedz1.zip", Encoding.UTF8.GetBytes("PK-1"));
			((Settings)_provider.GetRequiredService<IConfigurationManager>().Settings).ZusCredentials.Password = "zle";
			ErrorData error = null;
			_provider.GetRequiredService<IZusHttpErrorNotifier>().OnError += x => Task.FromResult(error = x);

			await foreach (var result in _provider.GetRequiredService<IZusHttpManager>().ProcessAndDownloadDocumentsAsync())
				Assert.Fail("Nothing may be downloaded without a login.");

			Assert.Equal(ELoginResult.InvalidCredentials, error.ErrorResult);
			Assert.Empty(_portal.Downloaded);
		}

		/// <summary>
		/// A portal that can't be reached fails at its login page, and the download run says so.
		/// </summary>
		[Fact]
		public async Task UnreachablePortalFailsAtTheLoginPage()
		{
			ZusPortal.BaseAddress = "http://127.0.0.1:1";
			ErrorData error = null;
			_provider.GetRequiredService<IZusHttpErrorNotifier>().OnError += x => Task.FromResult(error = x);

			Assert.Equal(ELoginResult.ErrorGettingLoginPage, await _provider.GetRequiredService<IZusAccountAction>().LoginAsync("komornik", "tajne"));
			await foreach (var result in _provider.GetRequiredService<IZusHttpManager>().ProcessAndDownloadDocumentsAsync())
				Assert.Fail("Nothing may be downloaded from an unreachable portal.");

			Assert.Equal(ELoginResult.ErrorGettingLoginPage, error.ErrorResult);
		}

		/// <summary>
		/// A session the portal has ended is opened again (login, role) on the next run; a document
		/// not marked as ready is downloaded but not archived.
		/// </summary>
		[Fact]
		public async Task EndedSessionIsOpenedAgainAndUnmarkedDocumentIsNotArchived()
		{
			var manager = _provider.GetRequiredService<IZusHttpManager>();
			await foreach (var result in manager.ProcessAndDownloadDocumentsAsync())
				Assert.Fail("The mailbox is empty.");
			Assert.Equal(ELogoutResult.Success, await _provider.GetRequiredService<IZusAccountAction>().LogoutAsync());
			_portal.AddDocument("odpowiedz1.zip", Encoding.UTF8.GetBytes("PK-1"));

			var results = new System.Collections.Generic.List<IPobierzResult>();
			await foreach (var result in manager.ProcessAndDownloadDocumentsAsync())
				results.Add(result);

			Assert.Equal(EPobierzResult.Success, Assert.Single(results).Result);
			Assert.Equal("odpowiedz1.zip", Assert.Single(_portal.Downloaded));
			Assert.Empty(_portal.Archived);
		}
	}
}
