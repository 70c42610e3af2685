/*
 * Maps the konto_uczestnika table, with Ident as primary key and each property tied to its column
 * by attribute. There is no constructor, so a new instance holds CLR defaults: 0 for the four int
 * properties and null for the nullable rest, unlike the entities that call SetDefaults.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    /// <summary>
    /// The Serializable attribute marks instances as eligible for .NET runtime serialization.
    /// </summary>
    [TableName("konto_uczestnika")]
    [Serializable]
    public class KontoUczestnika : IDatabaseEntity
    {
        [PrimaryKey]
        [ColumnName("ident")]
        public virtual int Ident { get; set; }

        [ColumnName("id_uczestnika")]
        public virtual int IdUczestnika { get; set; }

        [ColumnName("id_konta_bankowego")]
        public virtual int IdKontaBankowego { get; set; }

        [ColumnName("typ_wspolwlasnosci_konta")]
        public virtual int TypWspolwlasnosciKonta { get; set; }

        [ColumnName("licznik")]
        public virtual decimal? Licznik { get; set; }

        [ColumnName("mianownik")]
        public virtual int? Mianownik { get; set; }

        [ColumnName("data_poczatkowa")]
        public virtual DateTime? DataPoczatkowa { get; set; }

        [ColumnName("data_koncowa")]
        public virtual DateTime? DataKoncowa { get; set; }

        [ColumnName("domyslne")]
        public virtual int? Domyslne { get; set; }

        [ColumnName("domyslne_zwrot")]
        public virtual int? DomyslneZwrot { get; set; }
    }
}
