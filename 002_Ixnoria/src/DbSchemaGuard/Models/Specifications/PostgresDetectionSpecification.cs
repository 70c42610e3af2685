/*
 * Flags a schema as PostgreSQL when any column's data type, lowercased and trimmed, equals
 * character varying, the name PostgreSQL reports for varchar columns.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;

namespace Ixnoria.DbSchemaGuard.Models.Specifications;

public sealed class PostgresDetectionSpecification : ISpecification<IDatabaseSchema>
{
    public bool IsSatisfiedBy(IDatabaseSchema dbSchema)
    {
        foreach(var tableSchema in dbSchema.Tables)
        {
            foreach(var columnSchema in tableSchema.Columns)
            {
                const string PG_CONST = "character varying";
                var columnTypeLC = columnSchema.DataType.ToLower().Trim();
                // Returns at the first match; a schema with no tables or no columns yields false.
                if(columnTypeLC.Equals(PG_CONST))
                    return true;
            }
        }
        return false;
    }
}
