/*
 * Registers the KSQL data-access services as singletons, so each interface resolves to one shared
 * instance for the container's lifetime. The same collection is returned so that registrations can
 * be chained.
 */
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KSQL.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.Extensions.DependencyInjection;

internal static class OverlordDalKsqlHostBuilderExtensions
{
    internal static IServiceCollection AddOverlordDalKSQL(this IServiceCollection services)
    {
        // If another factory is registered later for this interface, that later registration wins
        // when a single instance is resolved.
        services.AddSingleton<IConnectionStringProviderFactory, KSQLConnectionStringProviderFactory>();
        services.AddSingleton<IKSQLPracownikIxnoriaService, KSQLPracownikIxnoriaService>();
        services.AddSingleton<IKSQLHistoryService, KSQLHistoryService>();

        return services;
    }
}
