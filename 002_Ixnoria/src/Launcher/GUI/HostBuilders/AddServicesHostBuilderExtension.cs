/*
 * Sets up the launcher's database auditing and schema guard on a host builder. The guard receives
 * GetDbSchemaGuardInput as a delegate, which builds an EnvironmentInfo from other registered
 * services, and a callback that carries the caller's flag.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Common.DbSchemaGuard;
using Ixnoria.Launcher.GUI.Services;
using Ixnoria.Launcher.Models;
using Ixnoria.Utils;
using JetBrains.Annotations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Optional.Unsafe;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.GUI.HostBuilders
{
	public static class AddServicesHostBuilderExtension
	{
		public static IHostBuilder AddServices(
			[NotNull] this IHostBuilder host,
			bool addWebApiWithProductionConfigAutomatically)
		{

			return host.ConfigureServices(services =>
			{
				services.AddSingleton<IDatabaseAuditor,DatabaseAuditor>();

				services
				.InstallDbSchemaGuard(
					GetDbSchemaGuardInput,
					cfg =>
					{
						// The flag is captured by the closure, so each AddServices call passes its
						// own value into the guard configuration.
						cfg.AddWebApiWithProductionConfigAutomatically = addWebApiWithProductionConfigAutomatically;

					});
			});
		}

		/// <summary>
		/// Resolves everything through the given provider, so the required services must be
		/// registered before the delegate runs; GetRequiredService throws otherwise.
		/// </summary>
		private static async Task<EnvironmentInfo> GetDbSchemaGuardInput(IServiceProvider sp)
		{
			var kancelariaDataCtrl = await sp
									.GetRequiredService<IStateControllerProvider>()
									.ProvideStateControllerAsync<KancelariaRichData>();

			// PeekState returns an optional, and ValueOrDefault yields the default when no state
			// is held instead of throwing.
			var kancelariaData = kancelariaDataCtrl.PeekState()
								.ValueOrDefault();

			var launcherConfiguration = sp
						.GetRequiredService<ILauncherConfiguration>();

			var launcherSettings = launcherConfiguration
									.Settings;

			var accessToken = sp
							.GetRequiredService<WebServers.Client.Interfaces.IAccessTokenStore>();

			var guardInput = new EnvironmentInfo(
			   applicationName: CommonConstant.LAUNCHER_PROCESS_NAME,
				applicationVersion: MyVersion.GetMyVersion(),
				computerName: GetPCEnviromentName(),
				bailiffNormalizedName: kancelariaData.KomornikBasicData.GetNormalizedNazwaRazem(),
				organizationId: accessToken.OrganizationId,
				ixnoriaDbConnectionStringData: launcherSettings.IxnoriaDatabaseConfiguration
				);

			return guardInput;
		}

		internal static string? GetPCEnviromentName()
		{

			try
			{
				return System.Environment.MachineName;
			}
			catch (Exception ex)
			{
				// When reading MachineName fails, the warning is logged and null is returned, so
				// computerName becomes null rather than stopping the input from being built.
				ActiveLogger.Instance.LogWarning(nameof(GetPCEnviromentName), ex);

				return null;
			}

		}

	}
}
