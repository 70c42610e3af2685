/*
 * Registers the client side of the server web APIs in a dependency injection container. The
 * host-builder overload and the single-configuration overload both lead into the full AddWebAPI
 * overload, which records the per-server address choices, the token refresher options, the shared
 * state services, the typed HTTP clients and the request and SignalR types. Concrete request,
 * SignalR endpoint and listener classes are found by reflection and built through Instantiate,
 * which fills constructor arguments from the provider. Typed HTTP clients read their base address
 * and timeout from the IWebApiConfiguration singleton each time a client is created.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;
using Ixnoria.Domain.WebServers;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.APIManagers;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic.Interfaces;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR;
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Client.SignalR.Configuration;
using Ixnoria.WebServers.Common;
using Ixnoria.WebServers.Common.Abstractions;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Scrutor;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace Microsoft.Extensions.DependencyInjection;
public static class WebAPIHostBuilderExtensions
{
    /// <summary>
    /// Applies the shared settings to a typed client when the factory creates it: base address, a
    /// single JSON Accept header and the timeout. A null or malformed baseAddress makes the Uri
    /// constructor throw, and a timeoutSeconds of zero or less is rejected by the
    /// HttpClient.Timeout setter. Either problem therefore shows up as an exception when a manager
    /// is first resolved, not at registration.
    /// </summary>
    private static void InternalLogicConfiguration(HttpClient httpClient, int timeoutSeconds, string baseAddress)
    {
        httpClient.BaseAddress = new Uri(baseAddress);
        // Clearing first leaves application/json as the only Accept value, whatever was on the
        // client before this action ran.
        httpClient.DefaultRequestHeaders.Accept.Clear();
        httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

        // The limit applies to each request sent through the client; a value of 30 gives 30
        // seconds before the pending request is cancelled.
        httpClient.Timeout = TimeSpan.FromSeconds(timeoutSeconds);
    }

    /// <summary>
    /// Maps a server location to an address set, for example EServerLocation.LokalnyKomputer to
    /// LocalTest. Any value outside the three listed cases, including an undefined number cast to
    /// the enum, throws ArgumentOutOfRangeException.
    /// </summary>
    public static EServersAddressesConfiguration Convert(this EServerLocation serverLocation)
    {
        var result = serverLocation switch
        {
            EServerLocation.Produkcyjny => EServersAddressesConfiguration.Production,
            EServerLocation.LokalnyImitujacyProdukcyjny => EServersAddressesConfiguration.RemoteTest,
            EServerLocation.LokalnyKomputer => EServersAddressesConfiguration.LocalTest,
            _ => throw new ArgumentOutOfRangeException(nameof(serverLocation))
        };

        return result;
    }

    /// <summary>
    /// Defers the work to ConfigureServices, so the services are added when the host is built, not
    /// when this method is called. Address arguments left null are passed on unchanged.
    /// </summary>
    public static IHostBuilder AddWebAPI(this IHostBuilder host,
        Action<AccessTokenRefresherOptions>? accessTokenRefresherOptionsConfiguration = null,
        Action<ServerRequestsDecoratorsConfigurator>? serverRequestDecoratorsConfiguration = null,
        EServersAddressesConfiguration? licenseServerAddressesConfiguration = null,
        EServersAddressesConfiguration? applicationServerAddressesConfiguration = null,
        EServersAddressesConfiguration? licenseStatisticsServerAddressesConfiguration = null,
        EServersAddressesConfiguration? licensedCzynnosciAddressesConfiguration = null,
        EServersAddressesConfiguration? diagnosticsCzynnosciAddressesConfiguration = null,
        EServersAddressesConfiguration? institutionsAddressesConfiguration = null)
    {
        host.ConfigureServices(services =>
        {
            services.AddWebAPI(accessTokenRefresherOptionsConfiguration,
                serverRequestDecoratorsConfiguration,
                licenseServerAddressesConfiguration,
                applicationServerAddressesConfiguration,
                licenseStatisticsServerAddressesConfiguration,
                licensedCzynnosciAddressesConfiguration,
                diagnosticsCzynnosciAddressesConfiguration,
                institutionsAddressesConfiguration);
        });
        return host;
    }

    /// <summary>
    /// Convenience overload that sends the same address set to all six server kinds, so passing
    /// RemoteTest sets it for the license, application, statistics, licensed, diagnostics and
    /// institutions servers alike.
    /// </summary>
    public static IServiceCollection AddWebAPI(this IServiceCollection services,
        EServersAddressesConfiguration serversConfiguration,
        Action<AccessTokenRefresherOptions>? accessTokenRefresherOptionsConfiguration = null,
        Action<ServerRequestsDecoratorsConfigurator>? serverRequestDecoratorsConfiguration = null)
    {
        return services.AddWebAPI(accessTokenRefresherOptionsConfiguration,
            serverRequestDecoratorsConfiguration,
            serversConfiguration,
            serversConfiguration,
            serversConfiguration,
            serversConfiguration,
            serversConfiguration,
            serversConfiguration);
    }



    /// <summary>
    /// Full registration. One order matters here: decorators are registered before the reflective
    /// request scan, and that scan only adds types that are not yet registered. Calling this method
    /// twice repeats every plain AddSingleton and AddTransient registration, and when one service
    /// is resolved the last of them is used.
    /// </summary>
    public static IServiceCollection AddWebAPI(this IServiceCollection services, 
        Action<AccessTokenRefresherOptions>? accessTokenRefresherOptionsConfiguration = null,
        Action<ServerRequestsDecoratorsConfigurator>? serverRequestDecoratorsConfiguration = null,
        EServersAddressesConfiguration? licenseServerAddressesConfiguration = null,
        EServersAddressesConfiguration? applicationServerAddressesConfiguration = null,
        EServersAddressesConfiguration? licenseStatisticsServerAddressesConfiguration = null,
        EServersAddressesConfiguration? licensedCzynnosciAddressesConfiguration = null,
        EServersAddressesConfiguration? diagnosticsCzynnosciAddressesConfiguration = null,
        EServersAddressesConfiguration? institutionsAddressesConfiguration = null)
    {
        // Refreshing stays off unless the caller's callback turns it on; the callback runs once,
        // here, against this single instance.
        var accessTokenRefresherOptions = new AccessTokenRefresherOptions
        {
            IsActive = false
        };

        ActiveLogger.Instance.LogWarning("AddWebAPI", "W przypadku naruszenia certyfikatu bezpieczeństwa w którymś z punktów komunikacji z serwerem, powinna wystąpić wyjątek.", "WebAPIHostBuilderExtensions", 105);

        accessTokenRefresherOptionsConfiguration?.Invoke(accessTokenRefresherOptions);

        // Registered as the concrete options type, so consumers take AccessTokenRefresherOptions
        // itself as a dependency.
        services.AddSingleton(accessTokenRefresherOptions);

        CustomWebApiConfiguration apiConfiguration = new CustomWebApiConfiguration(licenseServerAddressesConfiguration,
            applicationServerAddressesConfiguration,
            licenseStatisticsServerAddressesConfiguration,
            licensedCzynnosciAddressesConfiguration,
            diagnosticsCzynnosciAddressesConfiguration,
            institutionsAddressesConfiguration);

        // Every typed client configuration lambda and the discovery downloader read their
        // addresses and timeout from this singleton.
        services.AddSingleton<IWebApiConfiguration>(apiConfiguration);

        services.AddIxnoriaCommonSharedBehaviours();

        // The access token and organisation states that the API managers, the token store and the
        // SignalR APIs share: one StateManager<T> per T, seen through its proxies.
        services.TryAddSingleton(typeof(IStateManager<>), typeof(StateManager<>));
        services.TryAddSingleton(typeof(IState<>), typeof(StateProxy<>));
        services.TryAddSingleton(typeof(IStateController<>), typeof(StateControllerProxy<>));
        services.TryAddSingleton(typeof(IStateBroadcaster<>), typeof(StateBroadcasterProxy<>));
        services.TryAddSingleton(typeof(IAsyncStateBroadcaster<>), typeof(AsyncStateBroadcasterProxy<>));

        // TryAdd keeps any implementation the caller registered before this call.
        services.TryAddSingleton<IAccessTokenMemoryRetriever, AccessTokenMemoryRetriever>();

        services.TryAddSingleton<ILicenseDataRetriever, LicenseDataRetriever>();
        services.AddHttpClients();

        services.AddSingleton<ILauncherVersionAdder, LauncherVersionAdder>();

        services.AddSingleton<IAccessTokenRefresher, AccessTokenRefresher>();

        services.AddSingleton<IAccessTokenStore, AccessTokenStore>();
        services.AddSingleton<ILoggedUserStore, LoggedUserStore>();
        // Built by a factory so the downloader receives delegates rather than values: each call
        // reads the license base address and timeout from the configuration singleton at that
        // moment.
        services.AddTransient<IDiscoveryDocumentDownloader>(sp => new DiscoveryDocumentDownloader(
            () => sp.GetService<IWebApiConfiguration>().LicenseAPIBaseAddress,
            () => sp.GetService<IWebApiConfiguration>().TimeoutSeconds));
        services.AddTransient<IFTPManager, FTPManager>();
        services.AddTransient<IJwtSecurityTokenValidator, JwtSecurityTokenValidator>();


        // Server requests
        services.AddSingleton<IServerRequestProvider, ServerRequestProvider>();
        services.AddSingleton<IGetMigrationByDbProviderRequest, GetMigrationByDbProviderRequest>();

        // Decorators apply only when a configurator callback is given; without one, request types
        // come solely from the reflective scan below.
        if (serverRequestDecoratorsConfiguration != null)
        {
            var configurator = new ServerRequestsDecoratorsConfigurator();
            serverRequestDecoratorsConfiguration(configurator);

            foreach (var type in configurator.RegisteredServices)
            {
                // Each foreach iteration has its own type variable, so each lambda builds its own
                // type rather than the last one in the list.
                services.AddTransient(type, sp => Instantiate(sp, type));
            }

            foreach (var (type, decorator) in configurator.RegisteredDecorators)
            {
                // RemoveAll drops every earlier registration of the service type, including one
                // just added from RegisteredServices. For example, registering decorator D for
                // request R makes R resolve to a new D each time, and D is also resolvable under
                // its own type.
                services.RemoveAll(type);
                services.AddTransient(type, sp => Instantiate(sp, decorator));
                services.AddTransient(decorator, sp => Instantiate(sp, decorator));
            }
        }

        var requestsType = typeof(IServerRequest);
        // Only concrete reference types implementing IServerRequest in that interface's assembly
        // are picked up; types in other assemblies must be registered by the caller.
        var allRequestsTypes = requestsType.Assembly
            .GetTypes()
            .Where(x => requestsType.IsAssignableFrom(x) && x.IsValueType == false && x.IsAbstract == false)
            .ToArray();
        // TryAddTransient skips types that are already registered, which keeps decorated requests
        // and caller-registered requests from being replaced.
        foreach (var type in allRequestsTypes)
        {
            services.TryAddTransient(type, sp => Instantiate(sp, type));
        }

        // SignalR endpoint APIs are singletons added with AddSingleton rather than TryAdd, so a
        // second call to this method registers them again.
        var signalREndpointApiType = typeof(SignalREndpointAPI);
        var allSignalREndpointApiTypes = signalREndpointApiType.Assembly
            .GetTypes()
            .Where(x => signalREndpointApiType.IsAssignableFrom(x) && x.IsValueType == false && x.IsAbstract == false)
            .ToArray();
        foreach (var type in allSignalREndpointApiTypes)
        {
            services.AddSingleton(type, sp => Instantiate(sp, type));
        }

        // Listeners are singletons too, so each listener type gets one instance per provider.
        var signalRListener = typeof(ISignalREndpointListener);
        var signalRListenerEndpointResponses = signalRListener.Assembly
            .GetTypes()
            .Where(x => signalRListener.IsAssignableFrom(x) && x.IsValueType == false && x.IsAbstract == false)
            .ToArray();
        foreach (var type in signalRListenerEndpointResponses)
        {
            services.AddSingleton(type, sp => Instantiate(sp, type));
        }

        // Behaviors
        
        services.Scan(cfg => cfg
            .FromAssembliesOf(typeof(ISignalRServerAddressGetter))
            .AddClasses(filter => filter.AssignableTo<ISignalRServerAddressGetter>())
            .AsSelf()
            .WithSingletonLifetime());

        // The address getters from the Scrutor scan above are registered only under their own
        // class types, not under ISignalRServerAddressGetter.
        services.AddSingleton<ISignalRListenerProvider, SignalRListenerProvider>();

        services.AddWebServersModels();

        services.AddSingleton<IMakeReservationProcessor, MakeReservationProcessor>();
        services.AddSingleton<IMidReservationProcessor, MidReservationProcessor>();
        services.AddSingleton<IReleaseReservationProcessor, ReleaseReservationProcessor>();
        services.AddSingleton<ISafeExecutor, SafeExecutor>();
        services.AddSingleton<ISingleElementProcessor, SingleElementProcessor>();

        return services;
    }

    static private IServiceCollection AddHttpClients(this IServiceCollection services)
    {
        // Each typed client pairs an interface with its manager. The configure lambda runs
        // whenever the factory creates a client, so it resolves the configuration singleton at
        // that point.
        _ = services.AddHttpClient<ILicenseAPIManager, LicenseAPIManager>((serviceProvider, httpClient) =>
        {
            var apiConfiguration = serviceProvider.GetRequiredService<IWebApiConfiguration>();
            InternalLogicConfiguration(httpClient, apiConfiguration.TimeoutSeconds, apiConfiguration.LicenseAPIBaseAddress);
        }).IgnoreIssuerValidation();

        _ = services.AddHttpClient<IApplicationAPIManager, ApplicationAPIManager>((serviceProvider, httpClient) =>
        {
            var apiConfiguration = serviceProvider.GetRequiredService<IWebApiConfiguration>();
            InternalLogicConfiguration(httpClient, apiConfiguration.TimeoutSeconds, apiConfiguration.ApplicationWebAPIBaseAddress);
        }).IgnoreIssuerValidation();

        // The server time manager uses the license API base address rather than an address of its
        // own.
        _ = services.AddHttpClient<IServerTimeAPIManager, ServerTimeAPIManager>((serviceProvider, httpClient) =>
        {
            var apiConfiguration = serviceProvider.GetRequiredService<IWebApiConfiguration>();
            InternalLogicConfiguration(httpClient, apiConfiguration.TimeoutSeconds, apiConfiguration.LicenseAPIBaseAddress);
        }).IgnoreIssuerValidation();

        _ = services.AddHttpClient<IDiagnosticAPIManager, DiagnosticAPIManager>((serviceProvider, httpClient) =>
        {
            var apiConfiguration = serviceProvider.GetRequiredService<IWebApiConfiguration>();
            InternalLogicConfiguration(httpClient, apiConfiguration.TimeoutSeconds, apiConfiguration.DiagnosticAPIBaseAddress);
        }).IgnoreIssuerValidation();

        _ = services.AddHttpClient<ILicenseStatisticsAPIManager, LicenseStatisticsAPIManager>((serviceProvider, httpClient) =>
        {
            var apiConfiguration = serviceProvider.GetRequiredService<IWebApiConfiguration>();
            InternalLogicConfiguration(httpClient, apiConfiguration.TimeoutSeconds, apiConfiguration.LicenseStatisticsAPIBaseAddress);
        }).IgnoreIssuerValidation();

        _ = services.AddHttpClient<ILicensedCzynnosciAPIManager, LicensedCzynnosciAPIManager>((serviceProvider, httpClient) =>
        {
            var apiConfiguration = serviceProvider.GetRequiredService<IWebApiConfiguration>();
            InternalLogicConfiguration(httpClient, apiConfiguration.TimeoutSeconds, apiConfiguration.LicensedCzynnosciAPIBaseAddress);
        }).IgnoreIssuerValidation();

        _ = services.AddHttpClient<IInstitutionsServerManager, InstitutionsServerManager>((serviceProvider, httpClient) =>
        {
            var apiConfiguration = serviceProvider.GetRequiredService<IWebApiConfiguration>();
            InternalLogicConfiguration(httpClient, apiConfiguration.TimeoutSeconds, apiConfiguration.InstitutionsAPIBaseAddress);
        }).IgnoreIssuerValidation();

        // This client has no configure action, so it keeps the HttpClient defaults: no base
        // address and a 100-second timeout.
        _ = services.AddHttpClient<IAccessTokenAuthorizer, AccessTokenAuthorizer>().IgnoreIssuerValidation();

        return services;
    }

    /// <summary>
    /// Sets the primary handler to a new HttpClientHandler with default settings each time the
    /// factory builds a handler chain. No server certificate callback is assigned, so certificate
    /// checks follow that handler's defaults.
    /// </summary>
    private static IHttpClientBuilder IgnoreIssuerValidation(this IHttpClientBuilder builder)
    {
        builder.ConfigurePrimaryHttpMessageHandler(() =>
        {
            return new HttpClientHandler();
        });

        return builder;
    }
    /// <summary>
    /// Builds instances for the reflective registrations. It takes the first non-private instance
    /// constructor, in the order reflection returns them, and fills each parameter from the
    /// provider. A type whose constructors are all private throws InvalidOperationException naming
    /// the type.
    /// </summary>
    static private object Instantiate(IServiceProvider sp, Type type)
    {
        var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        var ctor = type.GetConstructors(flags).FirstOrDefault(x => x.IsPrivate == false);

        if (ctor == null)
        {
            throw new InvalidOperationException("Constructor not found for type: " + type.Name);
        }

        var ctorArgs = ctor.GetParameters();
        // A parameterless constructor is used without asking the provider for anything.
        if (ctorArgs.Length == 0)
        {
            return Activator.CreateInstance(type);
        }

        // GetService returns null for an unregistered parameter type, so that argument is passed
        // as null instead of failing here.
        var arg = ctorArgs.Select(x => sp.GetService(x.ParameterType)!).ToArray();

        // The binder gets the same flags, so a protected or internal constructor can still be
        // invoked; the culture only affects argument conversion by the binder.
        return Activator.CreateInstance(type, flags, Type.DefaultBinder, args: arg, Thread.CurrentThread.CurrentCulture);
    }
}
