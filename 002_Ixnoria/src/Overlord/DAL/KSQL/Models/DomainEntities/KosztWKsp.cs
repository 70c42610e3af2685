/*
 * Maps one row of table koszt_w_ksp to an object. Each property's ColumnName attribute names its
 * column, PrimaryKey marks Ident, and implementing IDatabaseEntity lets the data layer treat it
 * like its other entities. Money-like columns use decimal, so sums keep exact base-10 values
 * instead of binary floating-point rounding.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{

    /// <summary>
    /// Lets instances be serialized by the runtime's serializers; KosztWSprawie has no such
    /// attribute.
    /// </summary>
    [Serializable]
    [TableName("koszt_w_ksp")]
    public class KosztWKsp : IDatabaseEntity
    {

        [ColumnName("ident")]
        [PrimaryKey]
        public virtual int Ident { get; set; }

        [ColumnName("id_ksp")]
        public virtual int IdKsp { get; set; }

        /// <summary>
        /// Nullable, so a row may have no value here; read HasValue before Value, which throws when
        /// empty.
        /// </summary>
        [ColumnName("id_zlecenia_ksp")]
        public virtual int? IdZleceniaKsp { get; set; }

        [ColumnName("kod")]
        public virtual int Kod { get; set; }

        [ColumnName("kwota")]
        public virtual decimal Kwota { get; set; }

        [ColumnName("nal_kwt")]
        public virtual decimal NalKwt { get; set; }

        [ColumnName("data")]
        public virtual DateTime Data { get; set; }

        [ColumnName("nal_vat")]
        public virtual decimal NalVat { get; set; }

        [ColumnName("vat")]
        public virtual decimal Vat { get; set; }

        [ColumnName("przychod")]
        public virtual decimal Przychod { get; set; }

        [ColumnName("rozchod")]
        public virtual decimal Rozchod { get; set; }

        [ColumnName("zwrot")]
        public virtual decimal Zwrot { get; set; }

        [ColumnName("koszt")]
        public virtual decimal Koszt { get; set; }

        [ColumnName("wezwano")]
        public virtual decimal Wezwano { get; set; }

        [ColumnName("saldo")]
        public virtual decimal Saldo { get; set; }

        /// <summary>
        /// Nullable here but plain int in KosztWSprawie, so copying this value there needs a
        /// fallback for null.
        /// </summary>
        [ColumnName("oplata_prawomocna")]
        public virtual int? OplataPrawomocna { get; set; }

        [ColumnName("automat")]
        public virtual int? Automat { get; set; }

    }

}
