using Ixnoria.Ognivo.Core.DAL;
using Ixnoria.Ognivo.DAL;
using Ixnoria.Ognivo.DAL.ApiManagers;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations;
using Ixnoria.Ognivo.DAL.ApiProviders.Interfaces;
using Ixnoria.Ognivo.DAL.API.WebServices.ApiManagers;
using GetNotificationService;
using ListService;
using PutService;
using DictionaryService;
using StructureMgmtService;
using GetMessageService;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.Extensions.DependencyInjection;

internal static class OgnivoDalHostBuilderExtension
{
    /// <summary>
    /// Everything is a singleton, so managers and providers are shared by all callers for the
    /// process lifetime and must be safe to use concurrently.
    /// </summary>
    public static IServiceCollection AddOgnivoDal(this IServiceCollection services)
    {
        // Manager API
        services.AddSingleton<IPutServiceManager, PutServiceManager>();
        services.AddSingleton<IListServiceManager, ListServiceManager>();
        services.AddSingleton<IGetNotificationServiceManager, GetNotificationServiceManager>();
        services.AddSingleton<IDictionaryServiceManager, DictionaryServiceManager>();
        services.AddSingleton<IStructureMgmtServiceManager, StructureMgmtServiceManager>();
        services.AddSingleton<IGetMessageServiceManager, GetMessageServiceManager>();
        
        // service clients
        services.AddSingleton<IServiceClientProvider<GetNotificationServiceClient>, GetNotificationServiceClientProvider>();
        services.AddSingleton<IServiceClientProvider<ListServiceClient>, ListServiceClientProvider>();
        services.AddSingleton<IServiceClientProvider<PutServiceClient>, PutServiceClientProvider>();
        services.AddSingleton<IServiceClientProvider<DictionaryServiceClient>, DictionaryServiceClientProvider>();
        // This provider's class name does not follow the ClientProvider pattern used for the
        // others.
        services.AddSingleton<IServiceClientProvider<StructureMgmtServiceClient>, StructureMgmtServiceProvider>();
        services.AddSingleton<IServiceClientProvider<GetMessageServiceClient>, GetMessageServiceClientProvider>();
        return services;
    }
}
