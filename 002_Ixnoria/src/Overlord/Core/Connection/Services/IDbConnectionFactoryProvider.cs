/*
 * Selects an IDbConnectionFactory for a given EDbProviderType value.
 */
using Ixnoria.Overlord.Core.Configuration.Data;

namespace Ixnoria.Overlord.Core.Connection.Services;

public interface IDbConnectionFactoryProvider
{
    public IDbConnectionFactory ProvideDbConnectionFactory(EDbProviderType dbProviderType);
}
