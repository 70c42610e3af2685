/*
 * Names one removed table along with its nullable relevance flag.
 */
namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;

public interface ITableRemovedReport
{
    string TableName { get; }
    bool? IsIxnoriaRelevant { get; }
}
