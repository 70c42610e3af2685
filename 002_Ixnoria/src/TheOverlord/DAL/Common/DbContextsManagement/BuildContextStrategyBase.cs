/*
 * Builds database sessions for a given database type after checking that the requested session
 * class is one the strategy accepts for that type. Subclasses supply the map from each
 * EDatabaseType to its allowed session classes and the construction itself; the BuildContext
 * overloads check against that map, or pick its first class, and then call BuildContextInternal.
 * GetDatabaseType looks the map up in both directions and throws ArgumentException for anything
 * not in it.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

namespace Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

public abstract class BuildContextStrategyBase : IBuildContextStrategy
{
    /// <inheritdoc />
    public abstract Dictionary<EDatabaseType, Type[]> GetHandledDatabaseAndContextTypes();

    /// <summary>
    /// To jest metoda wywoływana na instancji klasy wykonującej interfejs IBuildContextStrategy.
    /// </summary>
    protected abstract IDbContext BuildContextInternal(DatabaseInfo info, Type buildType, DbConnection conn,
        bool disableTracking);

    /// <inheritdoc />
    public T BuildContext<T>(DatabaseInfo info, DbConnection conn, bool disableTracking = true)
        where T : IDbContext
    {
        var ctxType = typeof(T);
        var dbType = info.DatabaseType;
        this.CheckIfTypesMatch(dbType, ctxType);

        var idbcontext = this.BuildContextInternal(info, ctxType, conn, disableTracking);
        // The check only proves T is listed for the type; if BuildContextInternal returns some
        // other class, this cast throws InvalidCastException.
        var concreteCtx = (T) idbcontext;

        return concreteCtx;
    }

    /// <inheritdoc />
    public IDbContext BuildContext(Type contextType, DatabaseInfo info, DbConnection conn, bool disableTracking = true)
    {
        this.CheckIfTypesMatch(info.DatabaseType, contextType);

        var dbContext = this.BuildContextInternal(info, contextType, conn, disableTracking);
        return dbContext;
    }

    /// <inheritdoc />
    public IDbContext BuildContext(DatabaseInfo info, DbConnection conn, bool disableTracking = true)
    {
        // No class check here: the first listed class is built, so a map entry {X: [A, B]} builds
        // A, and an empty array makes First throw InvalidOperationException.
        var type = this.GetDatabaseType(info.DatabaseType).First();
        var dbContext = this.BuildContextInternal(info, type, conn, disableTracking);
        return dbContext;
    }

    /// <inheritdoc />
    public EDatabaseType GetDatabaseType<T>() where T : IDbContext
    {
        var handledTypes = this.GetHandledDatabaseAndContextTypes();
        var typeOfGenericArgument = typeof(T);
        if (handledTypes.Any(x => x.Value.Contains(typeOfGenericArgument)))
        {
            // A class listed under several database types yields whichever key the dictionary
            // enumerates first.
            var kvp = handledTypes.First(x => x.Value.Contains(typeOfGenericArgument));
            return kvp.Key;
        }

        throw new ArgumentException("This strategy does not support classes of type::" + typeOfGenericArgument.Name);
    }

    /// <inheritdoc />
    public Type[] GetDatabaseType(EDatabaseType type)
    {
        var handledTypes = this.GetHandledDatabaseAndContextTypes();
        // Checking the key first makes an unsupported type throw ArgumentException rather than
        // KeyNotFoundException.
        if (handledTypes.ContainsKey(type))
        {
            return handledTypes[type];
        }

        throw new ArgumentException("This strategy does not support database type" + type.Description());
    }

    private void CheckIfTypesMatch(EDatabaseType dbType, Type classType)
    {
        // This also throws ArgumentException when dbType itself is not in the map, before the
        // class is compared.
        var databaseTypes = this.GetDatabaseType(dbType);
        if (!databaseTypes.Contains(classType))
        {
            throw new ArgumentException("You passed data for " + dbType.Description() +
                                        " database but allowed types are " +
                                        string.Join(", ", databaseTypes.Select(x => x.Name)) +
                                        " while you passed " +
                                        classType.Name);
        }
    }
}
