/*
 * Immutable wrapper that gives a compressed changes report its own type; ToString returns the
 * stored compressed JSON unchanged.
 */
namespace Ixnoria.DbSchemaGuard.Models.Data;

public sealed class CompressedChangesReport
{
    private readonly string _compressedJson;
    
    public CompressedChangesReport(string compressedJson)
    {
        _compressedJson = compressedJson;
    }
    
    public string CompressedJson => _compressedJson;
    public override string ToString() => CompressedJson;
}
