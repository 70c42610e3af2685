/*
 * Maps one row of the "porta" table onto a plain class whose public virtual auto-properties each
 * carry a ColumnName attribute naming their column, with Id marked as the primary key. The class
 * holds no logic of its own, so data moves in and out only through the property getters and
 * setters. It implements IDatabaseEntity, so an instance can be passed wherever that interface is
 * expected.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
	/// <summary>
	/// Marking the class as serializable lets the runtime serializer include the compiler-generated
	/// backing field of every auto-property below, so a new property is serialized without further
	/// changes.
	/// </summary>
	[System.Serializable]
	[TableName("porta")]
	public class Porta : IDatabaseEntity
	{
		/// <summary>
		/// Id is a non-nullable int, so a freshly constructed instance holds 0 here until it is
		/// set. It is the only member marked as the primary key.
		/// </summary>
		[ColumnName("id")]
		[PrimaryKey]
		public virtual int Id { get; set; }
		/// <summary>
		/// Several column strings contain spaces, such as "id porto", while others, such as
		/// "id_sprawa", use underscores. Neither form can be derived from the property names, so
		/// each string has to be kept exactly as given when a property is renamed.
		/// </summary>
		[ColumnName("id porto")]
		public virtual int? IdPorto { get; set; }
		[ColumnName("id ksiega")]
		public virtual int? IdKsiega { get; set; }
		[ColumnName("id ksiega porta")]
		public virtual int? IdKsiegaPorta { get; set; }
		[ColumnName("id_sprawa")]
		public virtual int? IdSprawa { get; set; }
		[ColumnName("typ porta")]
		public virtual short? TypPorta { get; set; }
		[ColumnName("status")]
		public virtual short? Status { get; set; }
		/// <summary>
		/// This is one of the few non-nullable bool properties, alongside OstatnioDrukowane and
		/// NadawcaKtoreKonto. These start as false rather than null, so an unset value and an
		/// explicit false look the same to callers.
		/// </summary>
		[ColumnName("zaznaczenie")]
		public virtual bool Zaznaczenie { get; set; }
		[ColumnName("sprawa typ")]
		public virtual short? SprawaTyp { get; set; }
		[ColumnName("sprawa numer")]
		public virtual string SprawaNumer { get; set; }
		[ColumnName("ksiega numer")]
		public virtual int? KsiegaNumer { get; set; }
		[ColumnName("ksiega rok")]
		public virtual int? KsiegaRok { get; set; }
		[ColumnName("data ksg")]
		public virtual DateTime? DataKsg { get; set; }
		[ColumnName("data wpl")]
		public virtual DateTime? DataWpl { get; set; }
		[ColumnName("data wysylki")]
		public virtual DateTime? DataWysylki { get; set; }
		[ColumnName("data wyciagu")]
		public virtual DateTime? DataWyciagu { get; set; }
		[ColumnName("numer wyciagu")]
		public virtual string NumerWyciagu { get; set; }
		/// <summary>
		/// Kwota and Oplata are declared as double? rather than decimal?, so any arithmetic on them
		/// follows binary floating-point rounding.
		/// </summary>
		[ColumnName("kwota")]
		public virtual double? Kwota { get; set; }
		[ColumnName("oplata")]
		public virtual double? Oplata { get; set; }
		[ColumnName("ostatnio drukowane")]
		public virtual bool OstatnioDrukowane { get; set; }
		[ColumnName("id osoba")]
		public virtual int? IdOsoba { get; set; }
		[ColumnName("tytul1")]
		public virtual string Tytul1 { get; set; }
		[ColumnName("tytul2")]
		public virtual string Tytul2 { get; set; }
		[ColumnName("tytul3")]
		public virtual string Tytul3 { get; set; }
		[ColumnName("tytul4")]
		public virtual string Tytul4 { get; set; }
		/// <summary>
		/// The Nadawca properties from here to NadawcaBankNrRach parallel the Odbiorca block
		/// further down, one for one. The exception is NadawcaKtoreKonto, which has no Odbiorca
		/// counterpart.
		/// </summary>
		[ColumnName("nadawca nazwa1")]
		public virtual string NadawcaNazwa1 { get; set; }
		[ColumnName("nadawca nazwa2")]
		public virtual string NadawcaNazwa2 { get; set; }
		[ColumnName("nadawca lokacja")]
		public virtual short? NadawcaLokacja { get; set; }
		[ColumnName("nadawca ulica")]
		public virtual string NadawcaUlica { get; set; }
		[ColumnName("nadawca numer")]
		public virtual string NadawcaNumer { get; set; }
		[ColumnName("nadawca miejscowosc")]
		public virtual string NadawcaMiejscowosc { get; set; }
		[ColumnName("nadawca kod")]
		public virtual string NadawcaKod { get; set; }
		[ColumnName("nadawca poczta")]
		public virtual string NadawcaPoczta { get; set; }
		[ColumnName("nadawca bank nazwa")]
		public virtual string NadawcaBankNazwa { get; set; }
		[ColumnName("nadawca bank lokacja")]
		public virtual short? NadawcaBankLokacja { get; set; }
		[ColumnName("nadawca bank ulica")]
		public virtual string NadawcaBankUlica { get; set; }
		[ColumnName("nadawca bank numer")]
		public virtual string NadawcaBankNumer { get; set; }
		[ColumnName("nadawca bank miejscowosc")]
		public virtual string NadawcaBankMiejscowosc { get; set; }
		[ColumnName("nadawca bank kod")]
		public virtual string NadawcaBankKod { get; set; }
		[ColumnName("nadawca bank poczta")]
		public virtual string NadawcaBankPoczta { get; set; }
		/// <summary>
		/// Unlike the strings around it, this property is a non-nullable bool. A missing value
		/// therefore reads as false.
		/// </summary>
		[ColumnName("nadawca ktore konto")]
		public virtual bool NadawcaKtoreKonto { get; set; }
		[ColumnName("nadawca bank nr rach")]
		public virtual string NadawcaBankNrRach { get; set; }
		[ColumnName("odbiorca nazwa1")]
		public virtual string OdbiorcaNazwa1 { get; set; }
		[ColumnName("odbiorca nazwa2")]
		public virtual string OdbiorcaNazwa2 { get; set; }
		[ColumnName("odbiorca lokacja")]
		public virtual short? OdbiorcaLokacja { get; set; }
		[ColumnName("odbiorca ulica")]
		public virtual string OdbiorcaUlica { get; set; }
		[ColumnName("odbiorca numer")]
		public virtual string OdbiorcaNumer { get; set; }
		[ColumnName("odbiorca miejscowosc")]
		public virtual string OdbiorcaMiejscowosc { get; set; }
		[ColumnName("odbiorca kod")]
		public virtual string OdbiorcaKod { get; set; }
		[ColumnName("odbiorca poczta")]
		public virtual string OdbiorcaPoczta { get; set; }
		[ColumnName("odbiorca bank nazwa")]
		public virtual string OdbiorcaBankNazwa { get; set; }
		[ColumnName("odbiorca bank lokacja")]
		public virtual short? OdbiorcaBankLokacja { get; set; }
		[ColumnName("odbiorca bank ulica")]
		public virtual string OdbiorcaBankUlica { get; set; }
		[ColumnName("odbiorca bank numer")]
		public virtual string OdbiorcaBankNumer { get; set; }
		[ColumnName("odbiorca bank miejscowosc")]
		public virtual string OdbiorcaBankMiejscowosc { get; set; }
		[ColumnName("odbiorca bank kod")]
		public virtual string OdbiorcaBankKod { get; set; }
		[ColumnName("odbiorca bank poczta")]
		public virtual string OdbiorcaBankPoczta { get; set; }
		[ColumnName("odbiorca bank nr rach")]
		public virtual string OdbiorcaBankNrRach { get; set; }
		[ColumnName("numer_sprawy")]
		public virtual int? NumerSprawy { get; set; }
		[ColumnName("rok_sprawy")]
		public virtual short? RokSprawy { get; set; }
		[ColumnName("tresc_operacji")]
		public virtual string TrescOperacji { get; set; }
		[ColumnName("kto_wplaca")]
		public virtual int? KtoWplaca { get; set; }
		[ColumnName("id_mas_wierz")]
		public virtual string IdMasWierz { get; set; }
		/// <summary>
		/// Usunieto, Usunal and DataUsuniecia form a group. Usunieto is a nullable bool, unlike
		/// Zaznaczenie, so it can hold null as well as true or false.
		/// </summary>
		[ColumnName("usunieto")]
		public virtual bool? Usunieto { get; set; }
		[ColumnName("usunal")]
		public virtual string Usunal { get; set; }
		[ColumnName("data_usuniecia")]
		public virtual DateTime? DataUsuniecia { get; set; }
		[ColumnName("czy_przelew_skarbowy")]
		public virtual bool? CzyPrzelewSkarbowy { get; set; }
		[ColumnName("wasz_znak")]
		public virtual string WaszZnak { get; set; }
		[ColumnName("waluta")]
		public virtual string Waluta { get; set; }
		[ColumnName("swift")]
		public virtual string Swift { get; set; }
		[ColumnName("swift_korespondenta")]
		public virtual string SwiftKorespondenta { get; set; }
		/// <summary>
		/// PrzelewSkarbowyTyp is a short?, like the other type and status codes in this class. A
		/// null here is distinct from any numeric code.
		/// </summary>
		[ColumnName("przelew_skarbowy_typ")]
		public virtual short? PrzelewSkarbowyTyp { get; set; }
	}
}
