/*
 * Maps the koszt table, tying each property to its column by attribute, with Ident as primary key.
 * With no constructor, a new instance starts at CLR defaults: only IdCzynnosci is nullable, so
 * Kod, Kwota, SprawaNowa and Vat start at zero and Data at DateTime.MinValue.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("koszt")]
    public class Koszt : IDatabaseEntity
    {
        [PrimaryKey]
        [ColumnName("ident")]
        public virtual int Ident { get; set; }

        [ColumnName("id_czynnosci")]
        public virtual int? IdCzynnosci { get; set; }

        [ColumnName("kod")]
        public virtual int Kod { get; set; }

        [ColumnName("kwota")]
        public virtual decimal Kwota { get; set; }

        [ColumnName("data")]
        public virtual DateTime Data { get; set; }

        [ColumnName("sprawa_nowa")]
        public virtual short SprawaNowa { get; set; }

        [ColumnName("vat")]
        public virtual decimal Vat { get; set; }
    }
}
