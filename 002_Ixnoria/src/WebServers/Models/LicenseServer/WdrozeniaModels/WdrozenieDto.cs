/*
 * Carries a Wdrozenie record with its notes and programs, mapped onto the IWdrozenie and
 * IWdrozenieNotatka interfaces. Keys come in pairs, a Guid marked obsolete and an int, and the int
 * ID goes to JSON as IdInt. Explicit interface members hand out the same lists the public
 * properties hold.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Wdrozenia;
using System;
using System.Collections.Generic;


namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels {


    [Serializable]
    public class WdrozenieDto : IWdrozenie {

        [Obsolete("ID jako GUID, do usunięcia", false)]
        public Guid Id { get; set; }
        [Newtonsoft.Json.JsonProperty("IdInt")]
        public int ID { get; set; }

        [Obsolete("ID jako GUID, do usunięcia", false)]
        public Guid? OrganizationId { get; set; }
        public int? OrganizationID { get; set; }
        [Obsolete("ID jako GUID, do usunięcia", false)]
        public Guid? ResponsibleUserId { get; set; }
        public int? ResponsibleUserID { get; set; }

        public DateTime? DataWykonanegoWdrozenia { get; set; }

        public DateTime? DataWykonanegoSzkolenia { get; set; }

        /// <summary>
        /// Unlike the other dates this one is not nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime PlanowanaDataWdrozenia { get; set; }

        public DateTime? PlanowanaDataSzkolenia { get; set; }

        public List<WdrozenieNotatkaDto> Notatki { get; set; }
        public List<WdrazanyProgramDto> WdrazaneProgramy { get; set; }

        public string Kancelaria { get; set; }
        public string NrTelefonu { get; set; }
        public string NrFaktury { get; set; }
        public decimal? KosztWdrozenia { get; set; }

        /// <summary>
        /// Returns the Notatki list itself, which stays null until assigned because the constructor
        /// creates no lists.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        IEnumerable<IWdrozenieNotatka> IWdrozenie.Notatki {
            get {
                return Notatki;
            }
        }
        [Newtonsoft.Json.JsonIgnore()]
        IEnumerable<IWdrazanyProgram> IWdrozenie.WdrazaneProgramy {
            get {
                return WdrazaneProgramy;
            }
        }

        public WdrozenieDto() {
        }
    }
    /// <summary>
    /// Note entry with paired Guid and int keys and free text content.
    /// </summary>
    [Serializable]
    public class WdrozenieNotatkaDto : IWdrozenieNotatka {
        [Obsolete("ID jako GUID, do usunięcia", false)]
        public Guid Id { get; set; }
        [Newtonsoft.Json.JsonProperty("IdInt")]
        public int ID { get; set; }

        public string Content { get; set; }

        public WdrozenieNotatkaDto() { }

    }

}
