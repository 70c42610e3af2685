/*
 * Maps one row of table koszt_w_sprawie to an object, using the same attributes as KosztWKsp:
 * ColumnName ties each property to its column and PrimaryKey marks Ident. Unlike KosztWKsp it is
 * not marked Serializable.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("koszt_w_sprawie")]
    public class KosztWSprawie : IDatabaseEntity
    {

        [PrimaryKey]
        [ColumnName("ident")]
        public virtual int Ident { get; set; }

        [ColumnName("id_sprawy")]
        public virtual int IdSprawy { get; set; }

        /// <summary>
        /// Nullable, so rows may have no value in this column.
        /// </summary>
        [ColumnName("id_dluznika")]
        public virtual int? IdDluznika { get; set; }

        [ColumnName("kod")]
        public virtual int Kod { get; set; }

        [ColumnName("kwota")]
        public virtual decimal Kwota { get; set; }

        [ColumnName("splata")]
        public virtual decimal Splata { get; set; }

        [ColumnName("vat")]
        public virtual decimal Vat { get; set; }

        [ColumnName("vat_spl")]
        public virtual decimal VatSpl { get; set; }

        [ColumnName("wezwano")]
        public virtual decimal Wezwano { get; set; }

        [ColumnName("przychod")]
        public virtual decimal Przychod { get; set; }

        [ColumnName("rozchod")]
        public virtual decimal Rozchod { get; set; }

        [ColumnName("zwrot")]
        public virtual decimal Zwrot { get; set; }

        [ColumnName("koszt")]
        public virtual decimal Koszt { get; set; }

        /// <summary>
        /// Plain int cannot hold null, so it reads 0 when unset, unlike the int? column in
        /// KosztWKsp.
        /// </summary>
        [ColumnName("oplata_prawomocna")]
        public virtual int OplataPrawomocna { get; set; }

        [ColumnName("automat")]
        public virtual int? Automat { get; set; }

    }

}
