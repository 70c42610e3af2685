/*
 * Maps one row of the "pobrane koszty egzekucji" table to an IDatabaseEntity, with attributes
 * naming each column and marking the id column as the primary key.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Zusilla.KsiegowanieTool.MivetiaModels
{
    [TableName("pobrane koszty egzekucji")]
    public class PobraneKosztyEgzekucji : IDatabaseEntity
    {
        [PrimaryKey]
        [ColumnName("id pobrane koszty egzekucji")]
        public virtual int IdPobraneKosztyEgzekucji { get; set; }

        [ColumnName("id naliczone koszty egzekucji")]
        public virtual int? IdNaliczoneKosztyEgzekucji { get; set; }

        [ColumnName("id ksiega pieniezna")]
        public virtual int? IdKsiegaPieniezna { get; set; }

        [ColumnName("data")]
        public virtual DateTime? Data { get; set; }

        [ColumnName("kwota")]
        public virtual double? Kwota { get; set; }

        [ColumnName("id sprawa")]
        public virtual int? IdSprawa { get; set; }

        [ColumnName("vat")]
        public virtual double? Vat { get; set; }

        [ColumnName("jaki_vat")]
        public virtual bool? JakiVat { get; set; }

        /// <summary>
        /// ZaliczkaCel and IdKsiegaPienieznaPierwotna are the only non-nullable columns besides the
        /// key, so an entity never given a value holds 0 in them.
        /// </summary>
        [ColumnName("zaliczka_cel")]
        public virtual short ZaliczkaCel { get; set; }

        [ColumnName("id_ksiega_pieniezna_pierwotna")]
        public virtual int IdKsiegaPienieznaPierwotna { get; set; }

    }
}
