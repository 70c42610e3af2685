using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.WebServers.Shared.Abstractions;
using Ixnoria.WebServers.Shared.Abstractions.Entities;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    /// <summary>
    /// VERSION ENTITY
    /// </summary>
    [Table("Version")]
    public class Version : Base
    {
        /// <summary>
        /// Version->Application connection
        /// </summary>
        [Required]
        public int ApplicationId { get; set; }

        /// <summary>
        /// Numeracja wersji Ex. "2.24"
        /// </summary>
        [Required]
        public string Numeration { get; set; }

        /// <summary>
        /// IsGeneral
        /// </summary>
        [Required]
        public bool IsGeneral { get; set; }

        /// <summary>
        /// Is Version marked as valid? Ex. version try-out of the new app
        /// </summary>
        [Required]
        public bool IsValid { get; set; }

        /// <summary>
        /// Version->Advertisement connection INT VERSION!
        /// </summary>
        [JsonProperty("AdvertisementIdInt")]
        public int AdvertisementId { get; set; }

        /// <summary>
        /// Version->Advertisement connection GUID VERSION!
        /// </summary>
        [JsonProperty("AdvertisementId")]
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? AdvertisementId_old { get; set; }


        /// <summary>
        /// Version changes advertisement
        /// </summary>
        public string UpdateDescription { get; set; }

        /// <summary>
        /// Version changes advertisement
        /// </summary>
        [Required]
        public string UpdateDescriptionInternal { get; set; }

        /// <summary>
        /// True - for applications, False - for files
        /// </summary>
        [Required]
        public bool IsExecutable { get; set; }

        /// <summary>
        /// Version -> Application navigation
        /// </summary>
        public virtual Application Application { get; set; }

        /// <summary>
        /// Version -> File(s)
        /// </summary>
        public virtual ICollection<File> Files { get; set; } = new List<File>();

        /// <summary>
        /// Obiekt z zależnościami dla wersji przypisanej do aplikacji
        /// </summary>
        public virtual ICollection<DependencyGroup> DependencyGroups { get; set; } = new List<DependencyGroup>();

        /// <summary>
        /// Version of version type
        /// </summary>
        [JsonIgnore]
        [NotMapped]
        public System.Version Ver => new System.Version(Numeration);

        /// <summary>
        /// No extra model configuration for Version; kept so callers can invoke it alongside the
        /// other entities.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {

        }

        /// <summary>
        /// Returns both the int and the legacy Guid advertisement ids together so callers can
        /// resolve either one.
        /// </summary>
        public DoubleID GetAdvertisementId()
        {
            // AdvertisementId_old may be null, and AdvertisementId is zero when unset, so the pair
            // can hold neither id.
            var pair = new DoubleID(AdvertisementId, AdvertisementId_old);
            return pair;
        }
    }
}
