/*
 * Recognises a KK database from table names alone, comparing them lowercased and trimmed.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using System.Linq;

namespace Ixnoria.DbSchemaGuard.Models.Specifications;

public sealed class KKDatabaseDetectionSpecification : ISpecification<IDatabaseSchema>
{
    public bool IsSatisfiedBy(IDatabaseSchema dbSchema)
    {
        var tables = dbSchema
            .Tables
            .Select(t => t.TableName.ToLower().Trim())
            .ToArray();
            
        // Both conditions must hold: a schema that has both dzial_serwis and gminy, or neither of
        // them, is not a match.
        if( tables.Contains("dzial_serwis") && !tables.Contains("gminy") ) 
            return true;
        return false;
    }
}
