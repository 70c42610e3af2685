/*
 * One table's name and columns, with a nullable relevance flag.
 */
using System.Collections.Generic;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;

public interface ITableSchema
{
    IReadOnlyCollection<IColumnSchema> Columns { get; }
    bool? IsIxnoriaRelevant { get; }

    string TableName { get; }
}
