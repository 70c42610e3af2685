/*
 * Immutable wrapper that types a compressed schema string apart from other strings; ToString
 * yields the compressed JSON itself.
 */
namespace Ixnoria.DbSchemaGuard.Models.Data;

public sealed class CompressedSchema
{
    private readonly string _compressedJson;
    
    public CompressedSchema(string compressedJson)
    {
        _compressedJson = compressedJson;
    }
    
    public string CompressedJson => _compressedJson;
    
    public override string ToString() => CompressedJson; 
}
