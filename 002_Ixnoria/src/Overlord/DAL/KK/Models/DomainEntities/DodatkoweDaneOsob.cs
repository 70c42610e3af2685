/*
 * Maps one row of the "dodatkowe dane osob" table onto properties, naming the table and each
 * column through TableName and ColumnName attributes, with IdDodatkoweDaneOsob marked as the
 * primary key. The constructor calls SetDefaults, so every new instance starts from the same fixed
 * values until a caller or the mapping code overwrites them. Columns that may be empty use
 * Nullable types, while Plec and IdKrajuDokumentu are plain value types.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;


namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    [TableName("dodatkowe dane osob")]
    public class DodatkoweDaneOsob : IDatabaseEntity
    {
        [ColumnName("id dodatkowe dane osob")]
        [PrimaryKey]
        public virtual int IdDodatkoweDaneOsob { get; set; }

		[ColumnName("data urodzenia")]
        public virtual Nullable<System.DateTime> DataUrodzenia { get; set; }

		[ColumnName("miejsce urodzenia")]
        public virtual string MiejsceUrodzenia { get; set; }

		[ColumnName("imie ojca")]
        public virtual string ImieOjca { get; set; }

		[ColumnName("imie matki")]
        public virtual string ImieMatki { get; set; }

		[ColumnName("nazwisko rodowe matki")]
        public virtual string NazwiskoRodoweMatki { get; set; }

		[ColumnName("pesel")]
        public virtual string Pesel { get; set; }

		[ColumnName("telefon")]
        public virtual string Telefon { get; set; }

		[ColumnName("nip")]
        public virtual string Nip { get; set; }

		[ColumnName("email")]
        public virtual string Email { get; set; }

		[ColumnName("regon")]
        public virtual string Regon { get; set; }

		[ColumnName("inne")]
        public virtual string Inne { get; set; }

		[ColumnName("info")]
        public virtual string Info { get; set; }

		[ColumnName("id urzad skarbowy")]
        public virtual Nullable<int> IdUrzadSkarbowy { get; set; }

		[ColumnName("rodzaj_dokumentu")]
        public virtual Nullable<int> RodzajDokumentu { get; set; }

		[ColumnName("numer_dokumentu")]
        public virtual string NumerDokumentu { get; set; }

		[ColumnName("id_uwd")]
        public virtual Nullable<int> IdUwd { get; set; }

		[ColumnName("www")]
        public virtual string Www { get; set; }

		[ColumnName("id_sad_odwolawczy")]
        public virtual Nullable<short> IdSadOdwolawczy { get; set; }

		[ColumnName("typ_osoba")]
        public virtual Nullable<int> TypOsoba { get; set; }

		[ColumnName("mpe_guid")]
        public virtual string MpeGuid { get; set; }

		[ColumnName("nip_eu")]
        public virtual string NipEu { get; set; }

		[ColumnName("id_sad_wlasciwy_dluznika")]
        public virtual Nullable<int> IdSadWlasciwyDluznika { get; set; }

		[ColumnName("telefon_komorkowy")]
        public virtual string TelefonKomorkowy { get; set; }

		[ColumnName("plec")]
        public virtual short Plec { get; set; }

		[ColumnName("id_modyfikowal")]
        public virtual Nullable<int> IdModyfikowal { get; set; }

		[ColumnName("id_kraju_dokumentu")]
        public virtual int IdKrajuDokumentu { get; set; }

        public DodatkoweDaneOsob()
        {
            SetDefaults();
        }

        /// <summary>
        /// Assigns every property in the class, so calling it again on an existing instance resets
        /// it fully rather than only the fields left unset.
        /// </summary>
        public void SetDefaults()
        {
            // A new instance carries key -1 instead of the int default 0.
            IdDodatkoweDaneOsob = -1;
            // default on Nullable<DateTime> yields null, not DateTime.MinValue, so the birth date
            // starts unset.
            DataUrodzenia = default;
            // Text fields start as empty strings rather than null, except NipEu and
            // TelefonKomorkowy further down.
            MiejsceUrodzenia = 
 string.Empty;
            ImieOjca = 
 string.Empty;
            ImieMatki = 
 string.Empty;
            NazwiskoRodoweMatki = 
 string.Empty;
            Pesel = 
 string.Empty;
            Telefon = 
 string.Empty;
            Nip = 
 string.Empty;
            Email = 
 string.Empty;
            Regon = 
 string.Empty;
            Inne = 
 string.Empty;
            Info = 
 string.Empty;
            // default here is null because the property is Nullable<int>.
            IdUrzadSkarbowy = default;
            // Set to -1 rather than null, even though the type would allow null.
            RodzajDokumentu = -1;
            NumerDokumentu = 
 string.Empty;
            // Starts at 3 rather than null, as does TypOsoba below.
            IdUwd = 3;
            Www = 
 string.Empty;
            IdSadOdwolawczy = default;
            TypOsoba = 3;
            MpeGuid = 
 string.Empty;
            // default on a string is null, so NipEu and TelefonKomorkowy start as null, unlike the
            // other text fields, which start as string.Empty.
            NipEu = default;
            IdSadWlasciwyDluznika = default;
            TelefonKomorkowy = default;
            // Plec is a non-nullable short, so it cannot be left unset and starts at 0.
            Plec = 0;
            IdModyfikowal = default;
            IdKrajuDokumentu = 0;
        }
    }
}
