/*
 * Turns schema change reports and schema snapshots into compressed form and back. Each save method
 * wraps the interface value in its concrete class, serializes it to JSON with the default settings
 * and gzip-compresses the string. Each load method runs the same steps in reverse. The class keeps
 * no state, so its methods can be called in any order.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport.Concrete;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete;
using Ixnoria.DbSchemaGuard.Core.Processing;
using Ixnoria.DbSchemaGuard.Models.Data;
using Ixnoria.Utils.Compression;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.DbSchemaGuard.Processing.Services;

internal class SchemaCompressor : ISchemaCompressor
{
    /// <summary>
    /// The report is serialized as the concrete SchemaChangeReport rather than through the
    /// interface. That gives the JSON the shape LoadAndDecompressReport later deserializes into, so
    /// both methods must keep the same class, serializer settings and compressor.
    /// </summary>
    public CompressedChangesReport SaveAndCompressReport(ISchemaChangeReport report)
    {
        var compressor = GZipCompressor.Default;

        var stringReport = JsonSerialization.Default.SerializeWithDefaultSettings(new SchemaChangeReport(report));
        var compressedReport = compressor.CompressString(stringReport);

        return new CompressedChangesReport(compressedReport);
    }

    public ISchemaChangeReport LoadAndDecompressReport(CompressedChangesReport compressedReport)
    {
        var compressor = GZipCompressor.Default;

        var decompressedReport = compressor.DecompressString(compressedReport.CompressedJson);
        var deserializedReport = JsonSerialization.Default.DeserializeWithDefaultSettings<SchemaChangeReport>(decompressedReport);

        return deserializedReport;
    }

    public CompressedSchema SaveAndCompressSchemaSnapshot(IDatabaseSchema snapshot)
    {
        var compressor = GZipCompressor.Default;

        var jsonSnapshow = JsonSerialization.Default.SerializeWithDefaultSettings(new DatabaseSchema(snapshot));
        var compressedSnapshot = compressor.CompressString(jsonSnapshow);

        return new CompressedSchema(compressedSnapshot);
    }

    /// <summary>
    /// Mirrors SaveAndCompressSchemaSnapshot and returns a DatabaseSchema typed as the interface. A
    /// change to the serializer settings or the compressor on one side must be made on the other,
    /// or stored snapshots stop loading.
    /// </summary>
    public IDatabaseSchema LoadAndDecompressSchemaSnapshot(CompressedSchema compressedSnapshot)
    {
        var compressor = GZipCompressor.Default;

        var decompressedSnapshot = compressor.DecompressString(compressedSnapshot.CompressedJson);
        var deserializedSnapshot = JsonSerialization.Default.DeserializeWithDefaultSettings<DatabaseSchema>(decompressedSnapshot);

        return deserializedSnapshot;
    }
}
