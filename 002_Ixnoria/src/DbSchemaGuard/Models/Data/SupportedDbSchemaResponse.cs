/*
 * Serializable payload reporting whether a schema is supported, along with a minimum version
 * string and the main schema as compressed JSON.
 */
using Ixnoria.DbSchemaGuard.Models.Data.Abstraction;
using System;

namespace Ixnoria.DbSchemaGuard.Models.Data;

[Serializable]
public class SupportedDbSchemaResponse : ISupportedDbSchemaResponse
{
    public virtual bool IsSupported { get; set; }
    public virtual string OverlordMinVersion { get; set; } = default!;
    
    public virtual string MainSchemaCompressedJson { get; set; } = default!;
}
