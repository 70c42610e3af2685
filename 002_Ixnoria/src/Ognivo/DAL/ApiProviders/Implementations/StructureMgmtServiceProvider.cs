/*
 * Gives the base provider the StructureMgmtService endpoint, the one ConnectionChecker's
 * connection check uses; both branches of the environment check return the same HTTPS address, so
 * the environment does not change the URI before OgnivoServerAddress.Apply.
 */
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;
using Ixnoria.Ognivo.Core.Configuration;
using System.ServiceModel;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations;

internal class StructureMgmtServiceProvider : ServiceClientProviderBase<StructureMgmtService.StructureMgmtServiceClient>
{
    #region Constructors

    public StructureMgmtServiceProvider(IOgnivoConfiguration configuration) : base(configuration)
    {
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// The base class calls this once per provider instance and caches the result, so each new
    /// provider calls it again.
    /// </summary>
    protected override EndpointAddress OnEndpointAddressInitialization(IOgnivoConfiguration configuration)
    {

        // Production and any value other than Tests take this branch; Tests takes the else branch,
        // which returns the same address.
        if (configuration.Environment != EEnvironment.Tests)
        {
            return new EndpointAddress(
                "https://ebok.pocztaglowna.pl:443/EOB-admin/services/StructureMgmtService"
            );
        }
        else
        {
            return new EndpointAddress(
               "https://ebok.pocztaglowna.pl:443/EOB-admin/services/StructureMgmtService"
            );
        }
    }


    #endregion
}
