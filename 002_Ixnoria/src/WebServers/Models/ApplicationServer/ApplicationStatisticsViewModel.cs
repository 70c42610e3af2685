/*
 * Statistics record giving an application's name and version, launcher, organization and user, a
 * local UTC time, and result type, value and state as strings. Organization and user each appear
 * twice, as an obsolete Guid and as an int.
 */
using System;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class ApplicationStatisticsViewModel
    {
        public string ApplicationName
        {
            get;
            set;
        }

        public string ApplicationVersion
        {
            get;
            set;
        }

        public Guid LauncherId
        {
            get;
            set;
        }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid OrganizationId
        {
            get;
            set;
        }

        /// <summary>
        /// The JSON key OrganizationIdInt keeps this apart from the Guid OrganizationId, whose name
        /// differs only in case. UserID does the same with UserIdInt.
        /// </summary>
        [JsonProperty("OrganizationIdInt")]
        public int OrganizationID
        {
            get;
            set;
        }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid UserId
        {
            get;
            set;
        }

        [JsonProperty("UserIdInt")]
        public int UserID
        {
            get;
            set;
        }

        public DateTime LocalUTC
        {
            get;
            set;
        }

        public string ResultType
        {
            get;
            set;
        }

        public string ResultValue
        {
            get;
            set;
        }

        public string State
        {
            get;
            set;
        }
    }
}
