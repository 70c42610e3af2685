/*
 * Reads column metadata from a database through a short-lived SysContext built from the stored
 * connection string and provider. Each GetColumns call opens its own context and disposes it once
 * the result is built.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.DatabaseNames;

public class SysContextManager
{
    private readonly string _connectionString;
    private readonly EDBProvider _dbProvider;

    public SysContextManager(string connectionString, EDBProvider dbProvider)
    {
        _connectionString = connectionString;
        _dbProvider = dbProvider;
    }

    public DbColumn[] GetColumns(IEnumerable<string> tablesToCheck = null, IEnumerable<string> columnsToCheck = null)
    {
        // A null filter list means no filtering on that dimension, while an empty list filters out
        // every row. Names are lowercased on both sides, so matching ignores case.
        var work = (SysContext db) =>
        {
            IEnumerable<DbColumn> q = db.GetAllColumns();

            if (tablesToCheck is not null)
                q = q.Where(column => tablesToCheck.Select(x => x.ToLower()).Contains(column.TableName?.ToLower()));

            if (columnsToCheck is not null)
                q = q.Where(column => columnsToCheck.Select(x => x.ToLower()).Contains(column.ColumnName.ToLower()));

            // ToArray runs the query inside the lambda, before UseContext disposes the context; a
            // returned lazy sequence would be enumerated against a disposed context.
            return q.ToArray();
        };
        return UseContext(work);
    }

    private T UseContext<T>(Func<SysContext, T> innerMethod)
    {
        using (var db = new SysContext(_connectionString, _dbProvider, true))
        {
            return innerMethod(db);
        }
    }
}
