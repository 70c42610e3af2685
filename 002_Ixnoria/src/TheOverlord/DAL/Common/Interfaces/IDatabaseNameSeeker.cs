/*
 * Exposes DatabaseInfo entries for one EDBProvider and resolves an entry by type, rokBazy and
 * numerBazy.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    public interface IDatabaseNameSeeker
    {
        /// <summary>
        /// Typed as List, not a read-only view, so a holder can alter its contents.
        /// </summary>
        List<DatabaseInfo> Databases { get; }


        EDBProvider DBProvider { get; }

        DatabaseInfo GetDatabaseInfo(EDatabaseType databaseType, int? rokBazy, int? numerBazy);
    }
}
