/*
 * Compares an older and a newer schema snapshot, in that order, and returns the resulting change
 * report.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using Ixnoria.DbSchemaGuard.Models.Specifications;

namespace Ixnoria.DbSchemaGuard.Core.Processing;

public interface ISchemaComparer
{
    ISchemaChangeReport CompareSchemaSnapshots(IDatabaseSchema oldSnapshot, IDatabaseSchema newSnapshot);
}
