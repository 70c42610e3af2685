/*
 * Entity Framework entity for a scanned document record attached to a case. It holds document,
 * scan and receipt dates, a description, a type, a file name and the number of the database that
 * stores the scan. Besides the mapped columns, it exposes an unmapped list of Skany objects. For
 * the history interfaces it implements, it provides two methods that produce a short text label
 * and a JSON string.
 */
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    public class DokumentySkanowane : IKKMainDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable, ISprawaLinkable
    {
        [Description("Identyfikator dokumentu skanowanego")]
        [Column("Id Dokumenty Skanowane")]
        [Key]
        public int ID { get; set; }

        [Description("Identyfikator skanu")]
        public int? IdSkan { get; set; }

        [Description("Identyfikator sprawy, z którą")]
        [Column("Id sprawa")]
        public int? IdSprawy { get; set; }

        [Description("Data skanowanego pisma")]
        public DateTime? DataDokumentu { get; set; }

        [Description("Data skanu")]
        public DateTime? DataBazy { get; set; }

        [Description("Nazwa czynności")]
        public string Opis { get; set; }

        [Description("Typ skanu")]
        public short? TypDokumentu { get; set; }

        [Description("Data wpływu skanowanego pisma")]
        public DateTime? DataWplywu { get; set; }

        [Column("numer_bazy")]
        [Description("Numer bazy, w której zapisany jest skan dokumentu")]
        public int? NumerBazy { get; set; }

        [Description("Nazwa pliku skanu")]
        public string NazwaPliku { get; set; }

        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [ForeignKey("IdSprawy")]
        [InverseProperty("DokumentySkanowaneNavigation")]
        public virtual Sprawy IdSprawyNavigation { get; set; }

        /// <summary>
        /// NotMapped keeps this list out of the EF model, so queries never fill it; it has no
        /// initializer and stays null until code assigns it.
        /// </summary>
        [IgnoreDuringCopying]
        [NotMapped]
        public List<Skany> SkanyNavigation { get; set; }

        /// <summary>
        /// Builds a fixed label from the key; for example, ID 42 gives "DokumentySkanowane ID: 42".
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory()
        {
            return $"DokumentySkanowane ID: {this.ID}";
        }

        public string GetJsonForIxnoriaDbHistory()
        {
            // The JSON text is whatever FlatCopyCreator.SerializeFlatCopy produces for this
            // instance, and it is returned unchanged.
            string json = FlatCopyCreator.SerializeFlatCopy(this);

            return json;
        }
    }
}
