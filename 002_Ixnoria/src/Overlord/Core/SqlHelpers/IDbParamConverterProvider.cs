/*
 * Picks the IDbParamConverter for a provider type, or converts a parameter directly for that
 * provider.
 */
using Ixnoria.Overlord.Core.Configuration.Data;

namespace Ixnoria.Overlord.Core.SqlHelpers
{
    public interface IDbParamConverterProvider
    {
        IDbParamConverter ProvideDbParamConverter(EDbProviderType dbType);

        string ConvertToString(object param, EDbProviderType dbType);
    }
}
