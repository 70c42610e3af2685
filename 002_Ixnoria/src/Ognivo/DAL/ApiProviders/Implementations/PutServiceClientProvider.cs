/*
 * Gives the base provider the PutService endpoint; both branches of the environment check return
 * the same HTTPS address, so Tests and every other environment resolve to one URI before
 * OgnivoServerAddress.Apply.
 */
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;
using Ixnoria.Ognivo.Core.Configuration;
using System.ServiceModel;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations;

internal class PutServiceClientProvider : ServiceClientProviderBase<PutService.PutServiceClient>
{
    #region Constructors

    public PutServiceClientProvider(IOgnivoConfiguration configuration) : base(configuration)
    {
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// Called once per provider instance by the base class, which caches the result.
    /// </summary>
    protected override EndpointAddress OnEndpointAddressInitialization(IOgnivoConfiguration configuration)
    {
        // Tests is the only value that takes the else branch, and that branch returns the same
        // address.
        if (configuration.Environment != EEnvironment.Tests)
        {
            return new EndpointAddress(
                "https://ebok.pocztaglowna.pl:443/EOB-admin/services/PutService"
            );
        }
        else
        {
            return new EndpointAddress(
                "https://ebok.pocztaglowna.pl:443/EOB-admin/services/PutService"
            );
        }
    }

    #endregion
}
