/*
 * Typed compression layer: change reports and schema snapshots each convert to and from a
 * dedicated compressed model, CompressedChangesReport or CompressedSchema. The output of each Save
 * method is the input of its matching Load method.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using Ixnoria.DbSchemaGuard.Models.Data;

namespace Ixnoria.DbSchemaGuard.Core.Processing;

public interface ISchemaCompressor
{
    CompressedChangesReport SaveAndCompressReport(ISchemaChangeReport report);
    ISchemaChangeReport LoadAndDecompressReport(CompressedChangesReport compressedReport);
    
    CompressedSchema SaveAndCompressSchemaSnapshot(IDatabaseSchema snapshot);
    IDatabaseSchema LoadAndDecompressSchemaSnapshot(CompressedSchema compressedSnapshot);
}
