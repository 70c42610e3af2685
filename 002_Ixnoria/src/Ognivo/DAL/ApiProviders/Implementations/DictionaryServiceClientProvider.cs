/*
 * Hands the injected configuration to ServiceClientProviderBase. The override picks the
 * DictionaryServiceClient endpoint address from the configured environment.
 */
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;
using DictionaryService;
using System.ServiceModel;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations;

/// <summary>
/// Internal; other code reaches it as IServiceClientProvider&lt;DictionaryServiceClient&gt;.
/// </summary>
internal class DictionaryServiceClientProvider : ServiceClientProviderBase<DictionaryServiceClient>
{
    /// <inheritdoc />
    public DictionaryServiceClientProvider(IOgnivoConfiguration configuration)
        : base(configuration)
    {
    }

    /// <inheritdoc />
    protected override EndpointAddress OnEndpointAddressInitialization(IOgnivoConfiguration configuration)
    {
        // Every EEnvironment value except Tests takes the first address.
        if (configuration.Environment != EEnvironment.Tests)
        {
            return new EndpointAddress("https://app.ognivo.pl/efaktura/EDiction2P/BWOgnivoWS_f2.svc");
        }
        
        // Only Tests reaches here; this address differs from the one above in its first path
        // segment.
        return new EndpointAddress("https://app.ognivo.pl/tefaktura/EDiction2P/BWOgnivoWS_f2.svc");
    }
}
