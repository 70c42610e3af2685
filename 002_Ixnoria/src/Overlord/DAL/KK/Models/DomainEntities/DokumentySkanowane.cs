/*
 * Maps one row of the "dokumenty skanowane" table through TableName and ColumnName attributes,
 * with IdDokumentySkanowane as the primary key. There is no constructor, so a new instance keeps
 * the language defaults: 0 for the ints, DateTime.MinValue for both dates and null for the string
 * and nullable fields.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;


namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    [TableName("dokumenty skanowane")]
    public class DokumentySkanowane : IDatabaseEntity
    {
        [PrimaryKey]
        [ColumnName("id dokumenty skanowane")]
        public virtual int IdDokumentySkanowane { get; set; }

		[ColumnName("id skan")]
        public virtual int IdSkan { get; set; }

		[ColumnName("id sprawa")]
        public virtual int IdSprawa { get; set; }

		[ColumnName("data dokumentu")]
        public virtual System.DateTime DataDokumentu { get; set; }

		[ColumnName("data bazy")]
        public virtual System.DateTime DataBazy { get; set; }

		/// <summary>
		/// Opis is the only property here without a ColumnName attribute.
		/// </summary>
		public virtual string Opis { get; set; }

		[ColumnName("numer_bazy")]
        public virtual Nullable<int> NumerBazy { get; set; }

		[ColumnName("typ dokumentu")]
        public virtual Nullable<short> TypDokumentu { get; set; }

		[ColumnName("uuid")]
        public virtual System.Guid Uuid { get; set; }
    }
}
