/*
 * Declares how IDbContext instances are created from a DatabaseInfo and a caller-supplied
 * DbConnection, and how context types map to EDatabaseType values.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    public interface IBuildContextStrategy
    {
        /// <summary>
        /// The three BuildContext forms choose the context type by generic argument, by Type, or
        /// not at all; disableTracking defaults to true.
        /// </summary>
        T BuildContext<T>(DatabaseInfo info, DbConnection conn, bool disableTracking = true) where T : IDbContext;
        IDbContext BuildContext(Type contextType, DatabaseInfo info, DbConnection conn, bool disableTracking = true);
        IDbContext BuildContext(DatabaseInfo info, DbConnection conn, bool disableTracking = true);
        EDatabaseType GetDatabaseType<T>() where T : IDbContext;
        /// <summary>
        /// The reverse mapping returns Type[], so one EDatabaseType can correspond to several
        /// context types; GetHandledDatabaseAndContextTypes returns the whole map.
        /// </summary>
        Type[] GetDatabaseType(EDatabaseType type);
        Dictionary<EDatabaseType, Type[]> GetHandledDatabaseAndContextTypes();
    }
}
