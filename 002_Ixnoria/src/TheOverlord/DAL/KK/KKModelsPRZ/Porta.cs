using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ
{
    /// <summary>
    /// Postage record tied to a case and a participant. The case, person and ledger links are
    /// nullable ids, and Osoba and Sprawa are not mapped, so they are filled only by code outside
    /// the database mapping.
    /// </summary>
    [Serializable]
    [Table("porta")]
    public class Porta : IKKPrzDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// Identyfikator danego porta
        /// </summary>
        [Column("id")]
        [Key]
        [Description("Identyfikator danego porta")]
        public Int32 ID { get; set; }
        /// <summary>
        /// Identyfikator wpisu w księdze pieniężnej powiązanego z danym portem
        /// </summary>
        [Column("id ksiega")]
        [Description("Identyfikator wpisu w księdze pieniężnej powiązanego z danym portem")]
        public Int32? IdKsiega { get; set; }
        /// <summary>
        /// Identyfikator sprawy, w której występuje dane porto
        /// </summary>
        [Column("id_sprawa")]
        [Description("Identyfikator sprawy, w której występuje dane porto")]
        public Int32? IdSprawy { get; set; }
        /// <summary>
        /// Identyfikator uczestnika powiązanego z danym portem
        /// </summary>
        [Column("id osoba")]
        [Description("Identyfikator uczestnika powiązanego z danym portem")]
        public Int32? IdOsoba { get; set; }
        /// <summary>
        /// Nazwa1 odbiorcy porta
        /// </summary>
        [Column("odbiorca nazwa1")]
        [Description("Nazwa1 odbiorcy porta")]
        public String OdbiorcaNazwa1 { get; set; }
        /// <summary>
        /// Nazwa2 odbiorcy danego porta
        /// </summary>
        [Column("odbiorca nazwa2")]
        [Description("Nazwa2 odbiorcy danego porta")]
        public String OdbiorcaNazwa2 { get; set; }
        /// <summary>
        /// Osoba powiązana z danym portem.
        /// </summary>
        [IgnoreDuringCopying]
        [NotMapped]
        public Osoby? Osoba { get; set; }
        /// <summary>
        /// Sprawa powiązana z danym portem.
        /// </summary>
        [IgnoreDuringCopying]
        [NotMapped]
        public Sprawy? Sprawa { get; set; }

        /// <summary>
        /// Not mapped to any column; it starts false on every new instance, including those read
        /// from the database, until code sets it.
        /// </summary>
        [NotMapped]
        public Boolean NiezidentyfikowanyWpis { get; set; } = false;
    }
}
