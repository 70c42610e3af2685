/*
 * Wires the Overlord services into a dependency-injection container. AddOverlord registers the
 * configurator as a singleton built by a factory. The factory runs on first resolution and only
 * then calls the caller's configuration callback. When the skany or szablony provider is null, it
 * is replaced with the main provider. Services shared with the rest of the program are registered
 * after that. AddOverlordFacades makes several facade interfaces resolve to one IOverlord
 * instance.
 */
using System;
using System.Linq;

using AutoMapper.Internal;

using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Overlord;
using Ixnoria.Overlord.AdditionalData;
using Ixnoria.Overlord.Caching;
using Ixnoria.Overlord.Core.Caching;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Logging;
using Ixnoria.Overlord.LegacyOverlord;
using Ixnoria.Overlord.Logging;
using Ixnoria.Overlord.Manager;
using Ixnoria.Utils;


using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection;
/// <summary>
/// Registers the Overlord services in the container; the fallbacks make only the main and ixnoria
/// databases required.
/// </summary>
public static class OverlordHostBuilderInstallation
{
    public static IServiceCollection AddOverlord(this IServiceCollection services,
        Func<IServiceProvider, IConnectionStringData> mainDbConnectionDataProvider,
        Func<IServiceProvider, IConnectionStringData>? skanyDbConnectionDataProvider,
        Func<IServiceProvider, IConnectionStringData>? szablonyDbConnectionDataProvider,
        Func<IServiceProvider, IConnectionStringData> ixnoriaDbConnectionDataProvider,
        Action<OverlordConfigurator>? configuration = null)
    {
        // The providers are wrapped in lambdas that capture sp, so each connection is only read
        // when the configurator asks for it, not at registration.
        services.AddSingleton<IOverlordConfigurator>(sp =>
        {
            OverlordConfigurator configurator = new OverlordConfigurator(
                () => mainDbConnectionDataProvider(sp),
                skanyDbConnectionDataProvider is null ? () => mainDbConnectionDataProvider(sp) : () => skanyDbConnectionDataProvider(sp),
                szablonyDbConnectionDataProvider is null ? () => mainDbConnectionDataProvider(sp) : () => szablonyDbConnectionDataProvider(sp),
                () => ixnoriaDbConnectionDataProvider(sp)
            );

            // The callback runs once, inside the singleton factory, after the configurator exists
            // and before any consumer receives it.
            configuration?.Invoke(configurator);

            return configurator;
        });
        services.AddSingleton<IDbExecutionLoggingConfig, DbExecutionLoggingConfig>();
        services.AddOverlordFacades();
        services.AddSingleton<IOverlordCache, OverlordCache>();
        services.AddSingleton<IAdditionalDataManager, AdditionalDataManager>();


        // Common data uses the ixnoria database provider directly, not the configurator's wrapped
        // version.
        services.AddCommonData(ixnoriaDbConnectionDataProvider);
        services.AddOverlordDal();
        services.AddOverlordMappingAutoMapping();
        services.AddOverlordProcessor();
        // TryAdd keeps any IClock registered earlier, so a caller can supply its own clock before
        // calling AddOverlord.
        services.TryAddSingleton<IClock, Clock>();
        return services;
    }
    private static IServiceCollection AddOverlordFacades(this IServiceCollection services)
    {
        services.AddSingleton<IOverlord, global::Ixnoria.Overlord.Manager.Overlord>();
        services.AddSingleton<ILegacyOverlordFacade, LegacyOverlordFacade>();

        Type overlordInterfaceType = typeof(IOverlordFacade);
        // This picks interfaces in IOverlordFacade's assembly that IOverlordFacade itself inherits
        // (x is assignable from it), not IOverlordFacade itself.
        Type[] assignableTypes = (from x in overlordInterfaceType.Assembly.GetTypes()
                                  where x.IsInterface && x.IsAssignableFrom(overlordInterfaceType) &&
                                        x != overlordInterfaceType
                                  select x).ToArray();

        // Each selected interface resolves to the same singleton IOverlord, so all these facades
        // share one Overlord instance.
        Array.ForEach(assignableTypes, type =>
            services.AddSingleton(type, sp => sp.GetRequiredService<IOverlord>()));
        return services;
    }
}
