/*
 * Maps one row of the "naliczone koszty egzekucji" table to a property bag. Each property's
 * ColumnName attribute gives the exact column it binds to, and PrimaryKey marks
 * IdNaliczoneKosztyEgzekucji as the key. The class has no constructor or initializers. A new
 * instance therefore holds null in every nullable property, 0 in the key and false in the two
 * plain bools until something fills them.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities {
	[Serializable]
	[TableName("naliczone koszty egzekucji")]
	public class NaliczoneKosztyEgzekucji : IDatabaseEntity {
		/// <summary>
		/// The key is a plain int, so an unset instance holds 0, whereas NumerRachunku and Osoby
		/// start their keys at -1.
		/// </summary>
		[PrimaryKey]
		[ColumnName("id naliczone koszty egzekucji")]
		public virtual int IdNaliczoneKosztyEgzekucji { get; set; }
		[ColumnName("id ksiega pieniezna")]
		public virtual int? IdKsiegaPieniezna { get; set; }
		[ColumnName("id sprawa")]
		public virtual int? IdSprawa { get; set; }
		[ColumnName("data")]
		public virtual DateTime? Data { get; set; }
		[ColumnName("kwota roszczenia")]
		public virtual double? KwotaRoszczenia { get; set; }
		[ColumnName("typ oplaty")]
		public virtual short? TypOplaty { get; set; }
		[ColumnName("naliczona oplata")]
		public virtual double? NaliczonaOplata { get; set; }
		[ColumnName("artykul")]
		public virtual short? Artykul { get; set; }
		[ColumnName("opis")]
		public virtual string? Opis { get; set; }
		[ColumnName("typ")]
		public virtual short? Typ { get; set; }
		[ColumnName("id dluznik")]
		public virtual int? IdDluznik { get; set; }
		[ColumnName("id wierzyciel")]
		public virtual int? IdWierzyciel { get; set; }
		/// <summary>
		/// From here the column names switch from spaced to underscored forms. The attribute
		/// string, not the property name, must match the column.
		/// </summary>
		[ColumnName("id_przepis")]
		public virtual short? IdPrzepis { get; set; }
		/// <summary>
		/// Not nullable, unlike most columns here, so it cannot carry a missing value and defaults
		/// to false.
		/// </summary>
		[ColumnName("nie_pomn_stos")]
		public virtual bool NiePomnStos { get; set; }
		[ColumnName("data_uprawomocnienia")]
		public virtual DateTime? DataUprawomocnienia { get; set; }
		[ColumnName("id_zapytanie_kir")]
		public virtual int? IdZapytanieKir { get; set; }
		[ColumnName("vat_kwota")]
		public virtual double? VatKwota { get; set; }
		[ColumnName("id_nier_w_spr")]
		public virtual int? IdNierWSpr { get; set; }
		/// <summary>
		/// Nullable bool, so it has three states: true, false and null.
		/// </summary>
		[ColumnName("jaki_vat")]
		public virtual bool? JakiVat { get; set; }
		/// <summary>
		/// Also a plain bool that defaults to false.
		/// </summary>
		[ColumnName("ezajecie")]
		public virtual bool Ezajecie { get; set; }
		[ColumnName("data_platnosci")]
		public virtual DateTime? DataPlatnosci { get; set; }
		[ColumnName("identyfikator_OUD")]
		public virtual string? IdentyfikatorOud { get; set; }
		[ColumnName("id_wlasciciela")]
		public virtual int? IdWlasciciela { get; set; }
		[ColumnName("typ_wlasciciela")]
		public virtual int? TypWlasciciela { get; set; }
	}
}
