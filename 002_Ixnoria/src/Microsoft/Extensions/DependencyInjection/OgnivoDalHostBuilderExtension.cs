/*
 * Registers the OGNIVO data-access layer in a service collection. It adds the six web-service
 * managers, one client provider for each generated service client, and the letter facade with its
 * mapper, XML serializer, XML deserializer and digital signer. Every registration is a singleton,
 * so any state these services hold is shared by the whole host. The configuration they need is
 * built from an OgnivoConfiguration that the host must register itself.
 */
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
using Microsoft.Extensions.DependencyInjection.Extensions;
using Ixnoria.Common.Configuration;
using Ixnoria.Ognivo;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.Core.DigitalSigning;
using Ixnoria.Ognivo.Core.Mapping;
using Ixnoria.Ognivo.Core.Serialization;
using Ixnoria.Ognivo.Serialization;

namespace Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Living in the Microsoft.Extensions.DependencyInjection namespace makes AddOgnivoDal visible
/// wherever that namespace is already imported.
/// </summary>
public static class OgnivoDalHostBuilderExtension
{
    /// <summary>
    /// Returns the same collection so the call can be chained with other registrations.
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
        // Each provider is resolved by the closed generic interface of its client type, so
        // consumers ask for IServiceClientProvider<ListServiceClient> and so on.
        services.AddSingleton<IServiceClientProvider<ListServiceClient>, ListServiceClientProvider>();
        services.AddSingleton<IServiceClientProvider<PutServiceClient>, PutServiceClientProvider>();
        services.AddSingleton<IServiceClientProvider<DictionaryServiceClient>, DictionaryServiceClientProvider>();
        services.AddSingleton<IServiceClientProvider<StructureMgmtServiceClient>, StructureMgmtServiceProvider>();
        services.AddSingleton<IServiceClientProvider<GetMessageServiceClient>, GetMessageServiceClientProvider>();

        // Facade: letters to XML, signed, sent; the office's OGNIVO settings come from the host.
        services.AddSingleton<IOgnivoManager, OgnivoManager>();
        services.AddSingleton<IPismoMapper, PismoMapper>();
        services.AddSingleton<IPismaXmlSerializer, PismaXmlSerializer>();
        services.AddSingleton<IPismaXmlDeserializer, PismaXmlDeserializer>();
        services.AddSingleton<IDigitalSigner, DigitalSigner>();
        // TryAddSingleton adds this only when no IOgnivoConfiguration is registered yet, so a host
        // registration made earlier wins. The factory runs once, on first resolve, and
        // GetRequiredService throws there if OgnivoConfiguration is missing.
        services.TryAddSingleton<IOgnivoConfiguration>(sp => new OgnivoModuleConfiguration(sp.GetRequiredService<OgnivoConfiguration>()));
        return services;
    }
}
