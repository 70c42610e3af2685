/*
 * Hands the injected configuration to ServiceClientProviderBase. The override picks the
 * GetNotificationServiceClient endpoint address from the configured environment.
 */
using System;
using System.ServiceModel;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;
using GetNotificationService;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations;

/// <summary>
/// Internal; other code reaches it as IServiceClientProvider&lt;GetNotificationServiceClient&gt;.
/// </summary>
internal class GetNotificationServiceClientProvider : ServiceClientProviderBase<GetNotificationServiceClient>
{
    /// <inheritdoc />
    public GetNotificationServiceClientProvider(IOgnivoConfiguration configuration)
        : base(configuration)
    {
    }

    /// <inheritdoc />
    protected override EndpointAddress OnEndpointAddressInitialization(IOgnivoConfiguration configuration)
    {
        // Every EEnvironment value except Tests takes the first address.
        if (configuration.Environment != EEnvironment.Tests)
        {
            return new EndpointAddress("https://app.ognivo.pl/efaktura/GetNotification2P/BWOgnivoWS_f2.svc");
        }
        
        // Only Tests reaches here; this address differs from the one above in its first path
        // segment.
        return new EndpointAddress("https://app.ognivo.pl/tefaktura/GetNotification2P/BWOgnivoWS_f2.svc");
    }
}
