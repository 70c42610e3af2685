/*
 * Holds the database connection settings for the builder helpers. SetDbInfo must run before
 * GetDbInfo, which otherwise throws InvalidOperationException.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Data;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers;

internal class DBInfoService : IDBInfoService
{
    #region Fields

    private DBInfo? _info;

    #endregion Fields

    #region Methods

    public DBInfo GetDbInfo()
    {
        if(_info is null)
        {
            throw new System.InvalidOperationException("CacheManager needs to have connection string set first!");
        }
        // Callers receive a copy, so changing it leaves the stored settings untouched. A later
        // SetDbInfo replaces the whole stored object rather than editing it.
        var clone = _info.MakeClone();
        return clone;
    }

    public void SetDbInfo(string connectionString, EDBProvider dbProvider, EMelnotor thirdPartyAppType)
    {
        _info = new DBInfo()
        {
            ConnectionString = connectionString,
            DBProvider = dbProvider,
            ThirdPartyAppType = thirdPartyAppType
        };
    }

    #endregion Methods
}
