/*
 * Server answer listing relevant table names, split into KKTables and KSQLTables.
 */
using System.Collections.Generic;

namespace Ixnoria.DbSchemaGuard.Models.Data.Abstraction;

public interface IRelevantThirdPartyDbTableResponse
{
    IReadOnlyCollection<string> KKTables { get; }
    IReadOnlyCollection<string> KSQLTables { get; }
}
