/*
 * Declares two row types, one for the wierzytelnosc table and one for the wierzytelnosc_dluznika
 * table. The attributes give each class its table name and each property its column name. Ident is
 * the primary key in both. Each constructor calls SetDefaults, so a new instance never carries the
 * language's plain defaults. WierzytelnoscDluznika holds one IdWierzytelnosci and one IdDluznika
 * per row, with an optional start and end date.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("wierzytelnosc")]
    public class Wierzytelnosc
        : IDatabaseEntity
    {
        #region TableInformation

        [ColumnName("ident")]
        [PrimaryKey]
        public virtual int Ident { get; set; }

        [ColumnName("id_3dlu")]
        public virtual int? Id3dlu { get; set; }

        [ColumnName("typ")]
        public virtual int Typ { get; set; }

        [ColumnName("nazwa")]
        public virtual string Nazwa { get; set; }

        [ColumnName("nr_wierzytelnosci")]
        public virtual string NrWierzytelnosci { get; set; }

        [ColumnName("okres")]
        public virtual int? Okres { get; set; }

        [ColumnName("kwota")]
        public virtual decimal Kwota { get; set; }

        [ColumnName("kwota_przyslugujaca")]
        public virtual decimal KwotaPrzyslugujaca { get; set; }

        [ColumnName("kwota_zajeta")]
        public virtual decimal KwotaZajeta { get; set; }

        [ColumnName("data_poczatkowa")]
        public virtual DateTime? DataPoczatkowa { get; set; }

        [ColumnName("data_koncowa")]
        public virtual DateTime? DataKoncowa { get; set; }
        [ColumnName("id_zakl")]
        public virtual int? IdZakl { get; set; }
        [ColumnName("data_zakl")]
        public virtual DateTime? DataZakl { get; set; }
        [ColumnName("id_mod")]
        public virtual int? IdMod { get; set; }

        [ColumnName("data_mod")]
        public virtual DateTime? DataMod { get; set; }

        #endregion
        /// <summary>
        /// Runs SetDefaults so every property gets the values listed there, not the CLR defaults.
        /// </summary>
        public Wierzytelnosc()
            : base()
        {
            SetDefaults();
        }
        /// <summary>
        /// Public, so it can also reset an existing instance. It overwrites all fifteen properties,
        /// so nothing from an earlier state survives the call.
        /// </summary>
        public void SetDefaults()
        {
            // Starts at -1 rather than 0, so an unset key differs from the int default.
            Ident = -1;
            Id3dlu = null;
            Typ = 0;
            Nazwa = null;
            NrWierzytelnosci = null;
            // Okres is nullable, but it starts at 0, not null, unlike the other nullable ints
            // here.
            Okres = 0;
            // The three amounts are non-nullable decimals, so they start at an explicit zero with
            // two decimal places.
            Kwota = 0.00m;
            KwotaPrzyslugujaca = 0.00m;
            KwotaZajeta = 0.00m;
            DataPoczatkowa = null;
            DataKoncowa = null;
            // The id_zakl, data_zakl, id_mod and data_mod columns start empty and get no value
            // anywhere in this class.
            IdZakl = null;
            DataZakl = null;
            IdMod = null;
            DataMod = null;
        }
    }
    /// <summary>
    /// Row type with its own Ident, separate from the Ident of the Wierzytelnosc it points to
    /// through IdWierzytelnosci.
    /// </summary>
    [TableName("wierzytelnosc_dluznika")]
    public class WierzytelnoscDluznika
        : IDatabaseEntity
    {
        #region TableInformation

        [ColumnName("ident")]
        [PrimaryKey]
        public virtual int Ident { get; set; }

        [ColumnName("id_wierzytelnosci")]
        public virtual int IdWierzytelnosci { get; set; }

        [ColumnName("id_dluznika")]
        public virtual int IdDluznika { get; set; }

        [ColumnName("data_poczatkowa")]
        public virtual DateTime? DataPoczatkowa { get; set; }

        [ColumnName("data_koncowa")]
        public virtual DateTime? DataKoncowa { get; set; }
        
        #endregion
        public WierzytelnoscDluznika()
            : base()
        {
            SetDefaults();
        }
        /// <summary>
        /// Resets all five properties. The three integer ids go to -1, and the two dates go to
        /// null.
        /// </summary>
        public void SetDefaults()
        {
            Ident = -1;
            IdWierzytelnosci = -1;
            IdDluznika = -1;
            DataPoczatkowa = null;
            DataKoncowa = null;
        }
    }
}
