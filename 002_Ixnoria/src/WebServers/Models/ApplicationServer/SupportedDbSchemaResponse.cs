/*
 * Reports whether a schema is supported, along with a minimum version held as text and the main
 * schema as compressed JSON text.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
  [Serializable]
  public class SupportedDbSchemaResponse
  {
    public virtual bool IsSupported { get; set; }
    public virtual string OverlordMinVersion { get; set; }
    public virtual string MainSchemaCompressedJson { get; set; }
  }
}
