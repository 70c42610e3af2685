/*
 * Raw connection string text paired with the provider type it targets.
 */
using Ixnoria.Overlord.Core.Configuration.Data;

namespace Ixnoria.Overlord.Core.Connection.Data;
public interface IConnectionString
{
    public string ConnectionString { get; }
    public EDbProviderType ProviderType { get; }
}
