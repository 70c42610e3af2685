/*
 * Names a diagnostic data record by GUID or integer ID, along with the moment it was created.
 */
using System;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.DiagnosticServer
{
    public class DiagnosticDataRequestModel
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid Id { get; set; }
        [JsonProperty("IdInt")]
        public int ID { get; set; }
        public DateTimeOffset CreationTime { get; set; }
    }
}
