/*
 * Registers the KK data-access services in a service collection as singletons, so each one
 * resolves to a single shared instance for the container's lifetime.
 */
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Core.Configuration.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.Extensions.DependencyInjection; // celowy brak namespace.

internal static class OverlordDalKkHostBuilderExtensions
{
	internal static IServiceCollection AddOverlordDalKK(this IServiceCollection services)
	{
		services.AddSingleton<IConnectionStringProviderFactory, KKConnectionStringProviderFactory>();
		services.AddSingleton<IKKDatabasesSeeker, KKDatabasesSeeker>();
		services.AddSingleton<IKKHistoryService, KKHistoryService>();

		// Returns the same collection so registration calls can be chained.
		return services;
	}
}
