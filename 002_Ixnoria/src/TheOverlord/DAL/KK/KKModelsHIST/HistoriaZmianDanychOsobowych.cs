/*
 * Entity for one row of the personal-data change history table, holding an id, a change
 * description and an optional case id. The Column attributes give the database column names.
 */
using System;
using System.ComponentModel;

using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModelsHIST
{
    [Serializable]
    public class HistoriaZmianDanychOsobowych : IKKHistDbEntity, ISprawaLinkable
    {
        [Column("id")]
        [Description("Identyfikator historii zmian danych osobowych")]
        public int ID { get; set; }

        [Column("opis")]
        [Description("Opis zmian")]
        public string Opis { get; set; }

        /// <summary>
        /// Nullable, so a history row may be stored without any linked case.
        /// </summary>
        [Column("id_sprawy")]
        [Description("Identyfikator sprawy, której występują dane zmiany danych osobowych")]
        public int? IdSprawy { get; set; }

        /// <summary>
        /// NotMapped keeps EF Core from reading or writing this navigation, so it stays null unless
        /// code assigns it.
        /// </summary>
        [NotMapped]
        [IgnoreDuringCopying]
        public Sprawy SprawaNavigation { get; set; }
    }
}
