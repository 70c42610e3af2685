/*
 * Describes one advertisement version for a client: legacy Guid id, int id, version string,
 * creation time and read flag.
 */
using System;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class AdvertisementVersionViewModel
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid AdvertisementId
        {
            get;
            set;
        }

        /// <summary>
        /// Written as AdvertisementIdInt so it does not clash with the Guid AdvertisementId key.
        /// </summary>
        [JsonProperty("AdvertisementIdInt")]
        public int AdvertisementID
        {
            get;
            set;
        }

        public string Version
        {
            get;
            set;
        }

        public DateTime CreationTime
        {
            get;
            set;
        }

        public bool IsRead
        {
            get;
            set;
        }
    }
}
