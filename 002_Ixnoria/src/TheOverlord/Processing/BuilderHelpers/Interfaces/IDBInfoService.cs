using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Data;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces
{
    /// <summary>
    /// Declares reading DBInfo and setting it from a connection string, an EDBProvider and an
    /// EMelnotor value.
    /// </summary>
    interface IDBInfoService
    {
        DBInfo GetDbInfo();
        void SetDbInfo(string connectionString, EDBProvider dbProvider, EMelnotor thirdPartyAppType);
    }
}
