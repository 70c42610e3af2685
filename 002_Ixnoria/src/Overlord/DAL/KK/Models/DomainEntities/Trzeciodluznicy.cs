/*
 * Holds one row of the table named in its TableName attribute, with each public virtual property
 * tagged by a ColumnName string and IdTrzeciodluznicy flagged as PrimaryKey. The constructor runs
 * SetDefaults, so a new instance starts with -1 in the key and in IdSprawa, IdDluznik and IdOsoba,
 * false in ZbiegEgz, and null in every other property. SetDefaults is public, so it can be called
 * again later to reset an instance that already holds values.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;


namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    [TableName("trzeciodluznicy")]
    public class Trzeciodluznicy : IDatabaseEntity
    {
        /// <summary>
        /// Because the constructor calls SetDefaults, a caller never sees the CLR defaults here:
        /// the key reads -1 rather than 0, and the three nullable ids read -1 rather than null.
        /// </summary>
        public Trzeciodluznicy()
        {
                        SetDefaults();
        }

        /// <summary>
        /// The key is a non-nullable int, so until it is assigned it holds the -1 set by
        /// SetDefaults, not 0.
        /// </summary>
        [ColumnName("id trzeciodluznicy")]
        [PrimaryKey]
        public virtual int IdTrzeciodluznicy { get; set; }

        /// <summary>
        /// IdSprawa, IdDluznik and IdOsoba are nullable but default to -1, so a fresh instance
        /// shows -1 here, and null appears only if a caller assigns it.
        /// </summary>
        [ColumnName("id sprawa")]
        public virtual int? IdSprawa { get; set; }

        [ColumnName("id dluznik")]
        public virtual int? IdDluznik { get; set; }

        [ColumnName("id osoba")]
        public virtual int? IdOsoba { get; set; }

        [ColumnName("znak trzeciodluznika")]
        public virtual string ZnakTrzeciodluznika { get; set; }

        [ColumnName("termin_w")]
        public virtual DateTime? TerminW { get; set; }

        /// <summary>
        /// ZbiegEgz is the only bool in the class and is not nullable, so the false set by
        /// SetDefaults cannot be told apart from a false assigned on purpose.
        /// </summary>
        [ColumnName("zbieg_egz")]
        public virtual bool ZbiegEgz { get; set; }

        /// <summary>
        /// Unlike the other id references above, PckIdKontakt defaults to null rather than -1.
        /// </summary>
        [ColumnName("pck_id_kontakt")]
        public virtual int? PckIdKontakt { get; set; }

        [ColumnName("tytul_wierzytelnosc")]
        public virtual string TytulWierzytelnosc { get; set; }

        /// <summary>
        /// 20140116: podstawa zarobku
        /// </summary>
        [ColumnName("typ_wynagrodzenie")]
        public virtual int? TypWynagrodzenie { get; set; }

        /// <summary>
        /// 20091105: Rodzaj papierów pod wartościowych
        /// </summary>
        [ColumnName("typ_papier_wart")]
        public virtual int? TypPapierWart { get; set; }

        /// <summary>
        /// 20111121: Rodzaj wierzytelnosci
        /// </summary>
        [ColumnName("typ_wierzytelnosc")]
        public virtual int? TypWierzytelnosc { get; set; }

        /// <summary>
        /// 200911105: Ilość papierów wartościowych
        /// </summary>
        [ColumnName("ilosc_papier_wart")]
        public virtual double? IloscPapierWart { get; set; }

        /// <summary>
        /// 200911105: wartość papierów wartościowych
        /// </summary>
        [ColumnName("wartosc_papier_wart")]
        public virtual double? WartoscPapierWart { get; set; }

        /// <summary>
        /// 20111122: typ tytułu ubezpieczenia
        /// </summary>
        [ColumnName("typ_tytulu_ubezp")]
        public virtual string TypTytuluUbezp { get; set; }

        /// <summary>
        /// 20111122: kod rodzaju ubezpieczenia
        /// </summary>
        [ColumnName("kod_rodzaju_ubezp")]
        public virtual string KodRodzajuUbezp { get; set; }

        /// <summary>
        /// 20111122: data zgłoszenia do ubezpieczenia
        /// </summary>
        [ColumnName("data_zgl_do_ubezp")]
        public virtual DateTime? DataZglDoUbezp { get; set; }

        /// <summary>
        /// 20111122: data wyrejestrowania z ubezpieczenia
        /// </summary>
        [ColumnName("data_wyrej_z_ubezp")]
        public virtual DateTime? DataWyrejZUbezp { get; set; }

        /// <summary>
        /// 20120309: osoba wprowadzająca wierzytelność
        /// </summary>
        [ColumnName("id_modyfikowal")]
        public virtual int? IdModyfikowal { get; set; }

        /// <summary>
        /// 20131008: kod urzędu skarbowego
        /// </summary>
        [ColumnName("kod_us")]
        public virtual string KodUs { get; set; }

        //Sets the model's values to their default values
        public void SetDefaults()
        {
            // Each assignment is independent, so their order has no effect; a new column needs its
            // own line here too, or a later SetDefaults call will leave that column's old value in
            // place.
            this.IdTrzeciodluznicy = -1;
            this. IdSprawa = -1;
            this. IdDluznik = -1;
            this. IdOsoba = -1;
            // Nulls are assigned explicitly even though null is already the CLR default, because a
            // second call to SetDefaults must clear any values set since construction.
            this. ZnakTrzeciodluznika = null;
            this. TerminW = null;
            this. ZbiegEgz = false;
            this. PckIdKontakt = null;
            this. TytulWierzytelnosc = null;
            this. TypWynagrodzenie = null;
            this. TypPapierWart = null;
            this. TypWierzytelnosc = null;
            this. IloscPapierWart = null;
            this. WartoscPapierWart = null;
            this. TypTytuluUbezp = null;
            this. KodRodzajuUbezp = null;
            this. DataZglDoUbezp = null;
            this. DataWyrejZUbezp = null;
            this. IdModyfikowal = null;
            this. KodUs = null;
        }
    }
}
