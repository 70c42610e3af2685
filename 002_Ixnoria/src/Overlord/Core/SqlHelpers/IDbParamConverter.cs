/*
 * Turns a parameter value into its string form for one database provider type.
 */
using Ixnoria.Overlord.Core.Configuration.Data;

namespace Ixnoria.Overlord.Core.SqlHelpers
{
    public interface IDbParamConverter
    {
        EDbProviderType DbProviderType { get; }

        string ConvertToString(object param);
    }
}
