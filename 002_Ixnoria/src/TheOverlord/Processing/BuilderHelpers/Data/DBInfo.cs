/*
 * Carries a connection string, a database provider and a third-party app type, and can copy itself
 * so callers can get a detached copy.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers.Data;

internal class DBInfo : ICloneable<DBInfo>
{
    #region Properties

    public string? ConnectionString { get; set; }

    public EDBProvider DBProvider { get; set; }

    public EMelnotor ThirdPartyAppType { get; set; }

    #endregion Properties

    #region Methods

    public object Clone()
    {
        return MakeClone();
    }

    /// <summary>
    /// A shallow copy is enough because the properties are a string, which is immutable, and two
    /// enums.
    /// </summary>
    public DBInfo MakeClone()
    {
        return (DBInfo)MemberwiseClone();
    }

    #endregion Methods
}
