/*
 * Maps one row of the czynnosci table to a property bag keyed by IdCzynnosc, using the same
 * TableName, ColumnName and PrimaryKey attributes as Banki.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    [TableName("czynnosci")]
    public class Czynnosci : IDatabaseEntity
    {
        [ColumnName("id czynnosc")]
        [PrimaryKey]
        public virtual int IdCzynnosc { get; set; }
        /// <summary>
        /// Nullable types such as int? and DateTime? keep a null column value distinct from the
        /// type's default.
        /// </summary>
        [ColumnName("id sprawa")]
        public virtual int? IdSprawa { get; set; }
        [ColumnName("symbol pracownik")]
        public virtual string SymbolPracownik { get; set; }
        [ColumnName("data czynnosci")]
        public virtual DateTime? DataCzynnosci { get; set; }
        [ColumnName("data bazy")]
        public virtual DateTime? DataBazy { get; set; }
        [ColumnName("czynnosc")]
        public virtual string Czynnosc { get; set; }
        [ColumnName("numer czynnosci")]
        public virtual short? NumerCzynnosci { get; set; }
        /// <summary>
        /// Identyfikator is a non-nullable char, so an unset instance holds '\0' rather than null.
        /// </summary>
        [ColumnName("identyfikator")]
        public virtual char Identyfikator { get; set; }
        [ColumnName("id pismo")]
        public virtual int? IdPismo { get; set; }
        [ColumnName("data uprawomocnienia")]
        public virtual DateTime? DataUprawomocnienia { get; set; }
        /// <summary>
        /// Typ is a byte, which limits it to values from 0 through 255.
        /// </summary>
        [ColumnName("typ")]
        public virtual byte Typ { get; set; }
        [ColumnName("tytul_maila")]
        public virtual string TytulMaila { get; set; }
        [ColumnName("stanowisko")]
        public virtual short? Stanowisko { get; set; }
        [ColumnName("status_wyslania")]
        public virtual bool? StatusWyslania { get; set; }
        [ColumnName("typ_kom23")]
        public virtual short? TypKom23 { get; set; }
        [ColumnName("data_modyfikacji")]
        public virtual DateTime? DataModyfikacji { get; set; }
        [ColumnName("wewnetrzny")]
        public virtual bool? Wewnetrzny { get; set; }
        /// <summary>
        /// AtrybutPrawomocnosci is a plain bool, so it reads false when unset, unlike the nullable
        /// bool? fields above it.
        /// </summary>
        [ColumnName("atrybut_prawomocnosci")]
        public virtual bool AtrybutPrawomocnosci { get; set; }
        /// <summary>
        /// Uuid is a non-nullable Guid, and nothing in this class generates a value for it.
        /// </summary>
        [ColumnName("uuid")]
        public virtual Guid Uuid { get; set; }
        [ColumnName("postanowienie_21_ukk")]
        public virtual bool Postanowienie21Ukk { get; set; }
        [ColumnName("id_modyfikowal")]
        public virtual int? IdModyfikowal { get; set; }
        /// <summary>
        /// StatusPodpis and BlokadaUsun are plain ints, so they read 0 when unset and cannot hold
        /// null.
        /// </summary>
        [ColumnName("status_podpis")]
        public virtual int StatusPodpis { get; set; }
        [ColumnName("czy_pismo_przewodnie")]
        public virtual bool CzyPismoPrzewodnie { get; set; }
        [ColumnName("blokada_usun")]
        public virtual int BlokadaUsun { get; set; }
    }
}
