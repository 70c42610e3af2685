/*
 * Serializable payload holding two table-name lists. The settable lists serve serialization, while
 * the interface exposes them as read-only views, so callers using the interface cannot add or
 * remove names.
 */
using Ixnoria.DbSchemaGuard.Models.Data.Abstraction;
using System.Collections.Generic;
using System;

namespace Ixnoria.DbSchemaGuard.Models.Data;

[Serializable]
public class RelevantThirdPartyDbTableResponse : IRelevantThirdPartyDbTableResponse
{
    public virtual List<string> KKTables { get; set; } = default!;
    public virtual List<string> KSQLTables { get; set; } = default!;
    
    IReadOnlyCollection<string> IRelevantThirdPartyDbTableResponse.KKTables => KKTables?.AsReadOnly()!;
    IReadOnlyCollection<string> IRelevantThirdPartyDbTableResponse.KSQLTables => KSQLTables?.AsReadOnly()!;
}
