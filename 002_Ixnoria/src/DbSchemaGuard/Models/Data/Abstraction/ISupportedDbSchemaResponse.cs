/*
 * Server verdict on schema support, with a minimal version and a compressed schema.
 */
namespace Ixnoria.DbSchemaGuard.Models.Data.Abstraction;

public interface ISupportedDbSchemaResponse
{
    bool IsSupported { get; }
    string OverlordMinVersion { get; }
    string MainSchemaCompressedJson { get; }
}
