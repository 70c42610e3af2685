/*
 * Registers the web-client data access services as singletons: ApplicationServerDownloader for
 * IApplicationServerDownloader and DiagnosticServerNotificationsSender for INotificationsSender.
 * It returns the same collection so calls can be chained.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.DbSchemaGuard.Core.DAL.WebServers.ApplicationServer;
using Ixnoria.DbSchemaGuard.DAL.WebClient.ApplicationServer;
using Ixnoria.DbSchemaGuard.DAL.WebClient.DiagnosticServer;

namespace Microsoft.Extensions.DependencyInjection
{
	public static class DbSchemaGuardDALWebClientHostBuilderInstaller
	{
		public static IServiceCollection InstallDbSchemaGuardDALWebClient(this IServiceCollection services)
		{
			services.AddSingleton<IApplicationServerDownloader, ApplicationServerDownloader>();
			// As a singleton, one sender and the config service and compressor it holds live as
			// long as the container.
			services.AddSingleton<INotificationsSender, DiagnosticServerNotificationsSender>();
			return services;
		}
	}
}
