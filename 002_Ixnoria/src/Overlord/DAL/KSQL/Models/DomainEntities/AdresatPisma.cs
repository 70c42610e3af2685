/*
 * Maps rows of the adresat_pisma table onto a plain entity: the TableName attribute names the
 * table, each property's ColumnName attribute names its column, and Ident is marked as the primary
 * key. The class holds no logic and only carries column values, implementing IDatabaseEntity so
 * code written against that interface can handle it. Every property is virtual, so a derived type
 * can override its accessors.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    /// <summary>
    /// AdresatPismaSlim names the same table, so both classes describe one table; this class
    /// carries every mapped column.
    /// </summary>
    [TableName("adresat_pisma")]
    public class AdresatPisma : IDatabaseEntity
    {
        /// <summary>
        /// Ident is a non-nullable int flagged PrimaryKey; since the constructor assigns nothing, a
        /// new instance starts with Ident 0.
        /// </summary>
        [ColumnName("ident")]
		[PrimaryKey]
		public virtual int Ident { get; set; }
		/// <summary>
		/// These id_ columns are int?, so a row can leave any of these links empty. Automat,
		/// TypListu, TypAdresata and Oryginal below are value types with no null state.
		/// </summary>
		[ColumnName("id_pisma")]
		public virtual int? IdPisma { get; set; }
		[ColumnName("id_kmo")]
		public virtual int? IdKmo { get; set; }
		[ColumnName("id_pracownika")]
		public virtual int? IdPracownika { get; set; }
		[ColumnName("id_uczestnika")]
		public virtual int? IdUczestnika { get; set; }
		[ColumnName("automat")]
		public virtual short Automat { get; set; }
		[ColumnName("typ_listu")]
		public virtual int TypListu { get; set; }
		[ColumnName("typ_adresata")]
		public virtual int TypAdresata { get; set; }
		[ColumnName("oryginal")]
		public virtual int Oryginal { get; set; }
		/// <summary>
		/// Date columns are DateTime?, so a missing date can be held as null rather than as
		/// DateTime.MinValue.
		/// </summary>
		[ColumnName("termin_reakcji_na_pismo")]
		public virtual DateTime? TerminReakcjiNaPismo { get; set; }
		[ColumnName("nazwa_1")]
		public virtual string Nazwa1 { get; set; }
		[ColumnName("nazwa_2")]
		public virtual string Nazwa2 { get; set; }
		[ColumnName("nazwa_3")]
		public virtual string Nazwa3 { get; set; }
		[ColumnName("ulica")]
		public virtual string Ulica { get; set; }
		[ColumnName("nr_domu")]
		public virtual string NrDomu { get; set; }
		[ColumnName("nr_mieszkania")]
		public virtual string NrMieszkania { get; set; }
		[ColumnName("miejscowosc")]
		public virtual string Miejscowosc { get; set; }
		[ColumnName("kod_pocztowy")]
		public virtual string KodPocztowy { get; set; }
		[ColumnName("poczta")]
		public virtual string Poczta { get; set; }
		[ColumnName("wasz_znak")]
		public virtual string WaszZnak { get; set; }
		[ColumnName("erka")]
		public virtual int? Erka { get; set; }
		[ColumnName("adres_uwagi")]
		public virtual string AdresUwagi { get; set; }
		[ColumnName("email")]
		public virtual string Email { get; set; }
		[ColumnName("id_koperty")]
		public virtual int? IdKoperty { get; set; }
		[ColumnName("data_wyslania")]
		public virtual DateTime? DataWyslania { get; set; }
		/// <summary>
		/// Both cost columns use decimal?, so amounts keep exact decimal values and may also be
		/// null.
		/// </summary>
		[ColumnName("koszt_pobrany")]
		public virtual decimal? KosztPobrany { get; set; }
		[ColumnName("koszt_porto")]
		public virtual decimal? KosztPorto { get; set; }
		[ColumnName("id_kosztu")]
		public virtual int? IdKosztu { get; set; }
		[ColumnName("data_zakl")]
		public virtual DateTime? DataZakl { get; set; }
		[ColumnName("id_zakl")]
		public virtual int? IdZakl { get; set; }
		[ColumnName("id_mod")]
		public virtual int? IdMod { get; set; }
		[ColumnName("data_mod")]
		public virtual DateTime? DataMod { get; set; }
		[ColumnName("nr_nadania")]
		public virtual string NrNadania { get; set; }
		[ColumnName("sad_wlasciwy")]
		public virtual string SadWlasciwy { get; set; }
		[ColumnName("kod_zagraniczny")]
		public virtual int? KodZagraniczny { get; set; }
		[ColumnName("kraj")]
		public virtual string Kraj { get; set; }
		[ColumnName("nr_telefonu")]
		public virtual string NrTelefonu { get; set; }
		[ColumnName("tresc")]
		public virtual string Tresc { get; set; }
		[ColumnName("data_zasil_mza")]
		public virtual DateTime? DataZasilMza { get; set; }
		[ColumnName("data_przekazania_mza")]
		public virtual DateTime? DataPrzekazaniaMza { get; set; }



        /// <summary>
        /// Leaves every property at its CLR default: null for strings and nullable types, and 0 for
        /// Ident, Automat, TypListu, TypAdresata and Oryginal. A caller that needs other starting
        /// values must assign them after construction.
        /// </summary>
        public AdresatPisma()
        {
        }
    }
}
