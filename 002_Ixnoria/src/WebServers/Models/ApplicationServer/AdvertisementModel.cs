/*
 * Carries an advertisement's text and date range with two ids, a legacy Guid and an int. Json.NET
 * builds it through the three-argument constructor, which fills both ids with placeholders. The
 * other constructor chains to that one and then copies the ids out of a DoubleID.
 */
using System;
using Ixnoria.WebServers.Models.Common;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class AdvertisementModel
    {
        [JsonConstructor]
        public AdvertisementModel(string content, DateTime startDate, DateTime endDate)
        {
            // Guid.Empty and -1 mark an id that was not supplied. Json.NET sets the id properties
            // after this constructor only if the JSON contains them, so otherwise these values
            // stay.
            this.AdvertisementId = Guid.Empty;
            this.AdvertisementID = -1;
            this.Content = content;
            this.StartDate = startDate;
            this.EndDate = endDate;
        }

        public AdvertisementModel(DoubleID advertisementsId, string content, DateTime startDate, DateTime endDate) : this(content, startDate, endDate)
        {
            this.AdvertisementId = advertisementsId.OldID;
            this.AdvertisementID = advertisementsId.NewID;
        }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid AdvertisementId
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized under AdvertisementIdInt so its JSON key is distinct from the Guid property's
        /// name, which differs only in letter case.
        /// </summary>
        [JsonProperty("AdvertisementIdInt")]
        public int AdvertisementID
        {
            get;
            set;
        }

        public string Content
        {
            get;
            set;
        }

        public DateTime StartDate
        {
            get;
            set;
        }

        public DateTime EndDate
        {
            get;
            set;
        }
    }
}
