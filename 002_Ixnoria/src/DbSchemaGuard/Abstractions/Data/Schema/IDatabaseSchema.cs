/*
 * A snapshot of tables and a version string that can produce a string hash key.
 */
using System.Collections.Generic;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;

public interface IDatabaseSchema
{
    IReadOnlyCollection<ITableSchema> Tables { get; }
    string MelnotorDbVersion { get; }
    string GenerateHashCodeKey();
}
