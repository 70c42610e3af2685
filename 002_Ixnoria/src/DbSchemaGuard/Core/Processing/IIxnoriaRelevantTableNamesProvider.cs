/*
 * Picks the names of relevant tables out of a given database schema.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using System.Collections.Generic;

namespace Ixnoria.DbSchemaGuard.Core.Processing;

public interface IIxnoriaRelevantTableNamesProvider
{
    IEnumerable<string> GetIxnoriaRelevantTableNames(IDatabaseSchema dbSchema);
}
