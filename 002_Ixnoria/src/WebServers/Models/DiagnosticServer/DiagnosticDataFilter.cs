/*
 * Criteria for selecting diagnostic data by application, version, organization, launcher and time
 * range.
 */
using System;
using Ixnoria.Utils.Converters;
using Ixnoria.WebServers.Models.Common;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.DiagnosticServer
{
    public class DiagnosticDataFilter
    {
        public string ApplicationName { get; set; }

        public string ApplicationVersion { get; set; }
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid OrganizationId { get; set; }
        [JsonProperty("OrganizationIdInt")]
        public int OrganizationID { get; set; }
        public Guid LauncherId { get; set; }
        /// <summary>
        /// Times are carried as raw strings; nothing here parses or checks their format.
        /// </summary>
        public string StartDateTime { get; set; }

        public string EndDateTime { get; set; }
    }
}
