/*
 * Hands the injected configuration to ServiceClientProviderBase. The override picks the
 * ListServiceClient endpoint address from the configured environment.
 */
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;
using ListService;
using System.ServiceModel;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations;

/// <summary>
/// Internal; other code reaches it as IServiceClientProvider&lt;ListServiceClient&gt;.
/// </summary>
internal class ListServiceClientProvider : ServiceClientProviderBase<ListServiceClient>
{
    /// <inheritdoc />
    public ListServiceClientProvider(IOgnivoConfiguration configuration)
        : base(configuration)
    {
    }

    /// <inheritdoc />
    protected override EndpointAddress OnEndpointAddressInitialization(IOgnivoConfiguration configuration)
    {
        // Every EEnvironment value except Tests takes the first address.
        if (configuration.Environment != EEnvironment.Tests)
        {
            return new EndpointAddress("https://app.ognivo.pl/efaktura/ListFiles2P/BWOgnivoWS_f2.svc");
        }
        
        // Only Tests reaches here; this address differs from the one above in its path.
        return new EndpointAddress("https://app.ognivo.pl/tefaktura/listFiles2P/BWOgnivoWS_f2.svc");
    }
}
