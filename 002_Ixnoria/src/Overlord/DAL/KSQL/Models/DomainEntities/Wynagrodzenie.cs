/*
 * Declares two row types, one for the wynagrodzenie table and one for the wynagrodzenie_dluznika
 * table, tied to their tables and columns by attributes. Ident is the primary key in each. Each
 * constructor calls SetDefaults. For Wynagrodzenie, that picks non-zero starting values for some
 * fields and leaves others null. WynagrodzenieDluznika holds an IdDluznika and an IdWynagrodzenia
 * with an optional date range, an optional amount and a WaszZnak text. Its own WaszZnak is
 * separate from the one on Wynagrodzenie.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("wynagrodzenie")]
    public class Wynagrodzenie
        : IDatabaseEntity
    {
        #region TableInformation

        [ColumnName("ident")]
        [PrimaryKey]
        public virtual int Ident { get; set; }

        /// <summary>
        /// Nullable, unlike IdPobierajacego, so a row can exist without this id. SetDefaults leaves
        /// it null.
        /// </summary>
        [ColumnName("id_wyplacajacego")]
        public virtual int? IdWyplacajacego { get; set; }

        [ColumnName("id_pobierajacego")]
        public virtual int IdPobierajacego { get; set; }

        [ColumnName("data_poczatkowa")]
        public virtual DateTime? DataPoczatkowa { get; set; }

        [ColumnName("data_koncowa")]
        public virtual DateTime? DataKoncowa { get; set; }

        [ColumnName("do_dnia")]
        public virtual int? DoDnia { get; set; }

        [ColumnName("typ")]
        public virtual int Typ { get; set; }

        [ColumnName("nazwa")]
        public virtual string Nazwa { get; set; }

        [ColumnName("okres")]
        public virtual int? Okres { get; set; }

        [ColumnName("stan_wynagrodzenia")]
        public virtual int? StanWynagrodzenia { get; set; }

        [ColumnName("wasz_znak")]
        public virtual string WaszZnak { get; set; }

        [ColumnName("id_zakl")]
        public virtual int? IdZakl { get; set; }

        [ColumnName("data_zakl")]
        public virtual DateTime? DataZakl { get; set; }

        [ColumnName("id_mod")]
        public virtual int? IdMod { get; set; }

        [ColumnName("data_mod")]
        public virtual DateTime? DataMod { get; set; }
        [ColumnName("kod_ubezpieczenia")]
        public virtual string KodUbezpieczenia { get; set; }
        [ColumnName("kod_swiadczenia")]
        public virtual string KodSwiadczenia { get; set; }
        #endregion
        /// <summary>
        /// Runs SetDefaults, so a fresh object starts with Typ 1, Okres 4 and StanWynagrodzenia 0
        /// rather than zeros and nulls throughout.
        /// </summary>
        public Wynagrodzenie()
            : base()
        {
            SetDefaults();
        }
        /// <summary>
        /// Overwrites all seventeen properties, so calling it on a loaded instance discards every
        /// value read into it.
        /// </summary>
        public void SetDefaults()
        {
            Ident = -1;
            IdWyplacajacego = null;
            // The non-nullable IdPobierajacego starts at -1, while IdWyplacajacego stays null.
            IdPobierajacego = -1;
            DataPoczatkowa = null;
            DataKoncowa = null;
            DoDnia = null;
            // Typ starts at 1 here, whereas Wierzytelnosc starts its Typ at 0.
            Typ = 1;
            Nazwa = null;
            // Okres starts at 4, not at 0 as it does in Wierzytelnosc, although both columns are
            // nullable ints.
            Okres = 4;
            // StanWynagrodzenia is nullable but starts at 0, so a new object is never in the null
            // state.
            StanWynagrodzenia = 0;
            WaszZnak = null;
            IdZakl = null;
            DataZakl = null;
            IdMod = null;
            DataMod = null;
            KodUbezpieczenia = null;
            KodSwiadczenia = null;
        }
    }
    [TableName("wynagrodzenie_dluznika")]
    public class WynagrodzenieDluznika
        : IDatabaseEntity
    {
        #region TableInformation

        [ColumnName("ident")]
        [PrimaryKey]
        public virtual int Ident { get; set; }

        [ColumnName("id_dluznika")]
        public virtual int IdDluznika { get; set; }

        [ColumnName("id_wynagrodzenia")]
        public virtual int IdWynagrodzenia { get; set; }

        [ColumnName("data_poczatkowa")]
        public virtual DateTime? DataPoczatkowa { get; set; }

        [ColumnName("data_koncowa")]
        public virtual DateTime? DataKoncowa { get; set; }

        /// <summary>
        /// Nullable, unlike the amounts in Wierzytelnosc, so a link row may have no amount at all.
        /// </summary>
        [ColumnName("kwota")]
        public virtual decimal? Kwota { get; set; }

        [ColumnName("wasz_znak")]
        public virtual string WaszZnak { get; set; }

        #endregion
        public WynagrodzenieDluznika()
            : base()
        {
            SetDefaults();
        }
        /// <summary>
        /// Resets all seven properties. The three ids go to -1, and Kwota, the dates and WaszZnak
        /// go to null.
        /// </summary>
        public void SetDefaults()
        {
            Ident = -1;
            IdDluznika = -1;
            IdWynagrodzenia = -1;
            DataPoczatkowa = null;
            DataKoncowa = null;
            Kwota = null;
            WaszZnak = null;
        }
    }
}
