using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Models;
using Ixnoria.Tests.WebServers;
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// Before a sign-in the launcher handles its unlicensed applications and starts them through ApplicationLauncher;
	/// a licence the server refuses, a dependency it cannot resolve or an unsigned file stops the launch before any
	/// process is started, and the launch is reported to the application server's statistics.
	/// </summary>
	[Collection("WebServers")]
	public class ApplicationLaunchTests : IDisposable
	{
		private readonly StandInServers _servers;
		private readonly Guid _launcherId = Guid.NewGuid();
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-launch-");

		public ApplicationLaunchTests(StandInServers servers)
		{
			_servers = servers;
		}

		public void Dispose()
		{
			_directory.Dispose();
		}

		[Theory]
		[InlineData(StateOptions.Licensed, LaunchOptions.None, ApplicationLaunchStatus.FailedToGetLicenseToken)]
		[InlineData(StateOptions.None, LaunchOptions.Signed, ApplicationLaunchStatus.FailedToValidateSigniture)]
		public async Task A_launch_without_a_licence_or_a_valid_signature_is_refused(StateOptions stateOptions, LaunchOptions launchOptions, ApplicationLaunchStatus refusal)
		{
			var (host, application) = await HandleAsync(stateOptions, launchOptions, new JArray());
			using (host)
			{
				// Without its licence mutex a licensed application is held before it is ready to run.
				Assert.Equal(stateOptions == StateOptions.Licensed, application.State == ApplicationStateEnum.RequiresLicense);
				bool processStarted = false;
				host.Services.GetRequiredService<IProcessStarter>().ProcessStarting += (_, _) => processStarted = true;

				Assert.False(await host.Services.GetRequiredService<IApplicationLauncher>().StartAsync(application));
				Assert.Equal(refusal, application.LastApplicationLaunchStatus);
				Assert.Equal(ApplicationStateEnum.FailedToStart, application.State);
				Assert.False(processStarted);
				// Each launch is reported to the application server.
				Assert.True(SpinWait.SpinUntil(() => _servers.Application.Store.Last("applicationStatistics",
					x => x.Value<string>("LauncherId") == _launcherId.ToString() && x.Value<string>("ResultValue") == refusal.ToString()) is not null, 5000));
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public async Task A_dependency_the_server_does_not_know_is_met_only_by_an_installed_alternative_of_its_group(bool withAlternative)
		{
			// The alternative is the application itself, installed at the server's version.
			var dependencies = new JArray(new JObject { ["Name"] = "Nieznana", ["Type"] = (int)DependencyTypeEnum.Application, ["Version"] = "1.0.0", ["Group"] = 1 });
			if (withAlternative)
				dependencies.Add(new JObject { ["Name"] = "Hehe", ["Type"] = (int)DependencyTypeEnum.Application, ["Version"] = "1.0.0", ["Group"] = 1 });
			var (host, application) = await HandleAsync(StateOptions.None, LaunchOptions.None, dependencies);
			host.Dispose();

			Assert.Equal(!withAlternative, application.State == ApplicationStateEnum.FailedToDependencyResolve);
			Assert.Equal(!withAlternative, application.DepdencyResolveErrorMessages?.Count > 0);
		}

		[Fact]
		public async Task An_application_the_server_installs_automatically_is_downloaded_and_extracted()
		{
			// The package at the address the application server gives for the version (a file: address here; FTPManager
			// hands any address to WebClient).
			var package = Path.Combine(_directory.Path, "Hehe.zip");
			using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
				zip.CreateEntryFromFile(typeof(LauncherConfiguration).Assembly.Location, "Hehe.exe");

			var (host, application) = await HandleAsync(StateOptions.AutomaticInstallation, LaunchOptions.None, new JArray(),
				new JArray(new JObject { ["Name"] = "Hehe.zip", ["Path"] = new Uri(package).AbsoluteUri }));
			host.Dispose();

			Assert.Equal(UpdateStatusEnum.Finished, application.LastUpdateOrInstallStatus);
			Assert.Equal(application.AvailableVersion, application.InstalledVersion);
			Assert.Equal(Path.Combine(_directory.Path, "Hehe", "Hehe.exe"), application.FullPath);
			Assert.True(File.Exists(application.FullPath));
		}

		/// <summary>
		/// The launcher's handling of the applications it may run before a sign-in.
		/// </summary>
		private async Task<(IHost, ApplicationData)> HandleAsync(StateOptions stateOptions, LaunchOptions launchOptions, JArray dependencies, JArray files = null)
		{
			// The one application the launcher handles before a sign-in, installed at the server's version unless the
			// server gives its files. It is invisible: the visibility of any other asks the shared settings, and
			// SharedSettingsHandler does not build.
			string program = typeof(LauncherConfiguration).Assembly.Location, home = Path.Combine(_directory.Path, "Hehe");
			Directory.CreateDirectory(home);
			if (files is null)
				File.Copy(program, Path.Combine(home, "Hehe.exe"));
			_servers.Application.Store.Put("applications", new JObject { ["Id"] = 81, ["Name"] = "Hehe", ["Type"] = (int)ApplicationType.Application, ["VisibilityOptions"] = (int)VisibilityOptions.Invisible,
				["StateOptions"] = (int)stateOptions, ["LaunchOptions"] = (int)launchOptions, ["DefaultHomeDirectory"] = home, ["ExeFileName"] = "Hehe.exe" },
				x => x.Value<int>("Id") == 81);
			_servers.Application.Store.Add("versions", new JObject { ["ApplicationId"] = 81,
				["Numeration"] = System.Diagnostics.FileVersionInfo.GetVersionInfo(program).FileVersion,
				["Dependencies"] = dependencies, ["Files"] = files ?? new JArray() });
			var host = Host.CreateDefaultBuilder().AddCommon().AddClient().AddDAL().AddInstallation().ConfigureServices(services =>
			{
				StartupChainTests.RegisterWhatAddCoreRegisters(services.AddWebAPI(EServersAddressesConfiguration.LocalTest));
				services.AddSingleton<IApplicationLauncher, ApplicationLauncher>();
				services.AddSingleton<IProcessStarter, ProcessStarter>();
				services.AddSingleton<ITokenManager, TokenManager>();
				services.AddSingleton<IConfigurationPreparer, ConfigurationPreparer>();
				services.AddTransient<IConfigurationAPI, ConfigurationAPI>();
				services.AddSingleton<IEncryptionKeyHandler, EncryptionKeyHandler>();
				services.AddTransient<IApplicationStatisticsAPI, ApplicationStatisticsAPI>();
				services.AddSingleton<IApplicationStartFailHandler, ApplicationStartFailHandler>();
				services.AddSingleton<ApplicationLauncherApplicationStatisticsMediator>();
			}).Build();
			host.Services.GetRequiredService<ILauncherConfiguration>().Settings.InstanceIdentifier = AesEncryptor.Default.Encrypt(_launcherId.ToString());
			host.Services.GetRequiredService<ApplicationLauncherApplicationStatisticsMediator>();
			var handler = host.Services.GetRequiredService<IApplicationHandler>();
			handler.InitalizeMutexmanager(new MutexManager());
			ApplicationData application = null;
			handler.FinishedHandlingApplication += handled => Task.FromResult(application = handled);
			await handler.InitializeUnlicensedApplications();
			return (host, application);
		}
	}
}
