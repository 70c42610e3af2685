/*
 * Maps a row of the "osoby" table, with PrimaryKey on IdOsoby. Initializers and SetDefaults both
 * assign defaults, but the constructor runs SetDefaults after the initializers, so SetDefaults
 * decides the final state of a new instance. Where they differ, Nazwa1, Nazwa2, OpisDodatkowy and
 * WaszZnakOs end up as empty strings instead of null. PracWpr and PracOstZmian end up as "GRP"
 * instead of null.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities {
	[TableName("osoby")]
	public class Osoby : IDatabaseEntity {
		[PrimaryKey]
		[ColumnName("id osoby")]
		public virtual int IdOsoby { get; set; } = -1;
		[ColumnName("id adres staly")]
		public virtual int? IdAdresStaly { get; set; } = null;
		[ColumnName("id adres tymczasowy")]
		public virtual int? IdAdresTymczasowy { get; set; } = null;
		[ColumnName("id dodatkowe dane osob")]
		public virtual int? IdDodatkoweDaneOsob { get; set; } = null;
		[ColumnName("nazwa1")]
		public virtual string? Nazwa1 { get; set; } = null;
		[ColumnName("nazwa2")]
		public virtual string? Nazwa2 { get; set; } = null;
		/// <summary>
		/// Starts as true both here and in SetDefaults. The flags below start as false.
		/// </summary>
		[ColumnName("korespondencja adres staly")]
		public virtual bool? KorespondencjaAdresStaly { get; set; } = true;
		[ColumnName("osoba fizyczna")]
		public virtual bool? OsobaFizyczna { get; set; } = false;
		[ColumnName("data_wpr_osoby")]
		public virtual DateTime? DataWprOsoby { get; set; } = null;
		[ColumnName("data_ost_zmiany")]
		public virtual DateTime? DataOstZmiany { get; set; } = null;
		[ColumnName("prac_wpr")]
		public virtual string? PracWpr { get; set; } = null;
		[ColumnName("prac_ost_zmian")]
		public virtual string? PracOstZmian { get; set; } = null;
		[ColumnName("zrodlo_danych")]
		public virtual string? ZrodloDanych { get; set; } = null;
		[ColumnName("opis_dodatkowy")]
		public virtual string? OpisDodatkowy { get; set; } = null;
		[ColumnName("status_osoby")]
		public virtual short? StatusOsoby { get; set; } = 0;
		[ColumnName("nieobslugiwany_inpost")]
		public virtual bool? NieobslugiwanyInpost { get; set; } = false;
		[ColumnName("zgon_data")]
		public virtual DateTime? ZgonData { get; set; } = null;
		[ColumnName("zgon_organ")]
		public virtual string? ZgonOrgan { get; set; } = null;
		[ColumnName("zgon_akt")]
		public virtual string? ZgonAkt { get; set; } = null;
		[ColumnName("wasz_znak_os")]
		public virtual string? WaszZnakOs { get; set; } = null;
		[ColumnName("pdf_mpe")]
		public virtual bool? PdfMpe { get; set; } = false;
		[ColumnName("id_modyfikowal")]
		public virtual int? IdModyfikowal { get; set; } = null;

		/// <summary>
		/// Any instance, including OsobyWithIdentifiers through its base constructor, leaves
		/// construction with the SetDefaults values.
		/// </summary>
		public Osoby() {
			SetDefaults();
		}

		/// <summary>
		/// Public, so callers can return a reused instance to new-instance state. The timestamps,
		/// ZrodloDanych and the Zgon fields are reset to null.
		/// </summary>
		public void SetDefaults() {
			IdOsoby = -1;
			IdAdresStaly = null;
			IdAdresTymczasowy = null;
			IdDodatkoweDaneOsob = null;
			Nazwa1 = string.Empty;
			Nazwa2 = string.Empty;
			KorespondencjaAdresStaly = true;
			OsobaFizyczna = false;
			DataWprOsoby = null;
			DataOstZmiany = null;
			// Both PracWpr and PracOstZmian get the same fixed value.
			PracWpr = "GRP";
			PracOstZmian = "GRP";
			ZrodloDanych = null;
			OpisDodatkowy = string.Empty;
			// StatusOsoby is reset to 0, matching its initializer.
			StatusOsoby = 0;
			NieobslugiwanyInpost = false;
			ZgonData = null;
			ZgonOrgan = null;
			ZgonAkt = null;
			WaszZnakOs = string.Empty;
			PdfMpe = false;
			IdModyfikowal = null;
		}
	}
}
