/*
 * Registers the Zusilla HTTP services in a dependency injection container: request helpers, the
 * clock and configuration manager, every concrete response handler found by scanning an assembly,
 * the action services, and then the handler factory, HTTP manager and error notifier. Most
 * registrations are singletons, but response handlers are transient and registered under their
 * concrete type.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Core.Http;
using Ixnoria.Zusilla.Core.Infrastructure.Configuration;
using Ixnoria.Zusilla.Http;
using Ixnoria.Zusilla.Http.Services;
using Ixnoria.Zusilla.Http.Services.Actions;
using System.Linq;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ZusillaHttpHostBuilderInstaller
    {
        public static IServiceCollection InstallZusillaHttp(this IServiceCollection services)
        {
            services.AddSingleton<IHttpClientWrapper, HttpClientWrapper>();
            services.AddSingleton<IZusRefererHandler, ZusRefererHandler>();
            services.AddSingleton<IZusHeaderHandler, ZusHeaderHandler>();
            services.AddSingleton<IZusRequestCreator, ZusRequestCreator>();
            // TryAdd keeps any clock or configuration manager the host registered earlier. The
            // plain AddSingleton calls above add another registration even when one already
            // exists.
            services.TryAddSingleton<IClock, Clock>();
            services.TryAddSingleton<IConfigurationManager, ConfigurationManager>();

            RegisterResponseHandlers(services);
            RegisterActions(services);

            services.AddSingleton<IResponseHandlerFactory, ResponseHandlerFactory>();
            services.AddSingleton<IZusHttpManager, ZusHttpManager>();
            services.AddSingleton<IZusHttpErrorNotifier, ZusHttpErrorNotifier>();

            return services;
        }

        private static void RegisterResponseHandlers(IServiceCollection services)
        {
            // Interfaces count as abstract, so only concrete classes implementing IResponseHandler
            // in the assembly that holds IZusRefererHandler are added. Each one is resolvable by
            // its own type rather than by the interface.
            typeof(IZusRefererHandler).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(IResponseHandler).IsAssignableFrom(t))
                .ToList()
                .ForEach(responseHandlerType =>
                {
                    services.AddTransient(responseHandlerType);
                });
        }

        private static void RegisterActions(IServiceCollection services)
        {
            services.AddSingleton<IZusAccountAction, ZusAccountAction>();
            services.AddSingleton<IZusObszarAction, ZusObszarAction>();
            services.AddSingleton<IZusDokumentyAction, ZusDokumentyAction>();
            services.AddSingleton<IZusFiltrujAction, ZusFiltrujAction>();
        }
    }
}
