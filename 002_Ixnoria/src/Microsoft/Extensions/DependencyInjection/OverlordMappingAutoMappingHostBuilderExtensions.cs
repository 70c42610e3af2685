/*
 * Registers AutoMapper with the mapping profiles from the assembly that holds
 * OverlordMappingProfile, on either a host builder or a service collection. The host builder path
 * only defers to the service collection method through ConfigureServices. Profile classes are
 * registered in the container and are also handed to AutoMapper's configuration, which is built
 * with access to the service provider.
 */
using AutoMapper;
using Scrutor;
using Ixnoria;
using Ixnoria.Overlord.Mapping.AutoMapping.Maps;
using Microsoft.Extensions.Hosting;
using Scrutor;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Defines automapper extensions for <see cref="IHostBuilder"/>;
    /// </summary>
    internal static class OverlordMappingAutoMappingHostBuilderExtensions
    {
        public static IHostBuilder AddOverlordMappingAutoMapper(this IHostBuilder hostBuilder)
        {
            hostBuilder.ConfigureServices((ctx, services) => services.AddOverlordMappingAutoMapping());

            return hostBuilder;
        }

        /// <summary>
        /// The same registrations on a service collection, as AddOverlord makes them.
        /// </summary>
        public static IServiceCollection AddOverlordMappingAutoMapping(this IServiceCollection services)
        {
            {
                // The empty type list means AutoMapper scans no assemblies itself, so profiles
                // come only from this callback.
                services.AddAutoMapper((sp, cfg) =>
                {
                    var profiles = ReflectionHelpers.GetInstancesOfAllConcreteTypesAssignableToBaseTypeFromItsAssembly<OverlordMappingProfile>(sp.GetService);
                    cfg.AddProfiles(profiles);
                }, System.Type.EmptyTypes);


                // Passing false also includes non-public profile classes, and each one is
                // registered as its own type.
                services.Scan(config => config
                    .FromAssemblies(typeof(OverlordMappingProfile).Assembly)
                    .AddClasses(filter => filter.AssignableTo<OverlordMappingProfile>(), false)
                    .AsSelf()
                    .WithSingletonLifetime());


            }

            return services;
        }
    }
}
