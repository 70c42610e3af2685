/*
 * Identifies one diagnostic data record by obsolete GUID or by integer ID serialized as IdInt.
 */
using System;
using Ixnoria.WebServers.Models.Common;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.DiagnosticServer
{
    public class DiagnosticDataRequest
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid Id { get; set; }
        [JsonProperty("IdInt")]
        public int ID { get; set; }
    }
}
