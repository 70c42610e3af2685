/*
 * Describes one row of the "sprawa" table as a flat object, with each public property tied to a
 * column by its ColumnName attribute and the class tied to the table by TableName. The type adds
 * no state of its own beyond these properties and one constant, and it keeps no rules between
 * them: any value may be set in any order. It also takes whatever SygnaturaSprawy declares and
 * commits to IDatabaseEntity. The only behaviour is IsUKK, which compares NrUstawy with
 * NR_USTAWY_UKK and so depends on that column having been filled in first.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    /// <summary>
    /// The table name comes from this attribute string, not from the class name, so renaming the
    /// class leaves the mapping unchanged while editing the string points the entity at another
    /// table.
    /// </summary>
    [TableName("sprawa")]
    public class Sprawa : SygnaturaSprawy, IDatabaseEntity
    {
        /// <summary>
        /// As a const, 7 is copied into every assembly that reads it when that assembly is
        /// compiled, so changing it here needs those callers rebuilt too. Within this class it
        /// matters only to IsUKK.
        /// </summary>
        public const int NR_USTAWY_UKK = 7;
        /// <summary>
        /// Every property in this class is virtual, so a subclass may override any of them. The
        /// column each maps to is the attribute string, which often differs in spelling from the
        /// property name.
        /// </summary>
        [ColumnName("id_pracownika")]
        public virtual int IdPracownika { get; set; }
        [ColumnName("id_algorytmu_os")]
        public virtual int IdAlgorytmuOs { get; set; }
        /// <summary>
        /// This is nullable, unlike most int columns here, so "no value" is distinct from any
        /// number. IsUKK treats that null case as not matching.
        /// </summary>
        [ColumnName("nr_ustawy")]
        public virtual int? NrUstawy { get; set; }
        [ColumnName("karta_dluznika")]
        public virtual string KartaDluznika { get; set; }
        [ColumnName("kategoria_sprawy")]
        public virtual int KategoriaSprawy { get; set; }
        /// <summary>
        /// DataWplywu and DataWszczecia are plain DateTime and can't hold null. On a newly built
        /// object they start at default(DateTime), 0001-01-01 00:00, until something assigns them.
        /// </summary>
        [ColumnName("data_wplywu")]
        public virtual DateTime DataWplywu { get; set; }
        [ColumnName("data_wszczecia")]
        public virtual DateTime DataWszczecia { get; set; }
        /// <summary>
        /// The DateTime? properties such as this one start as null on a new object, so code reading
        /// them must check HasValue before using Value or it throws.
        /// </summary>
        [ColumnName("data_nal_opl")]
        public virtual DateTime? DataNalOpl { get; set; }
        /// <summary>
        /// The decimal properties from here on start at 0 on a new object. They keep exact base-10
        /// values, so 0.1m + 0.2m equals 0.3m, which double arithmetic would not give.
        /// </summary>
        [ColumnName("wpis_wie")]
        public virtual decimal WpisWie { get; set; }
        [ColumnName("podstawa_wpisu")]
        public virtual decimal PodstawaWpisu { get; set; }
        [ColumnName("uzupelnienie_wpisu")]
        public virtual decimal UzupelnienieWpisu { get; set; }
        [ColumnName("oczekiwane_7")]
        public virtual decimal Oczekiwane7 { get; set; }
        [ColumnName("oczekiwane_7_kmp")]
        public virtual decimal Oczekiwane7Kmp { get; set; }
        /// <summary>
        /// Digits and underscores in column names are dropped or merged in the property names, as
        /// podstawa_oplaty7 becomes PodstawaOplaty7. A search for the column text finds the
        /// attribute, not the property.
        /// </summary>
        [ColumnName("podstawa_oplaty7")]
        public virtual decimal PodstawaOplaty7 { get; set; }
        [ColumnName("oczekiwane_14")]
        public virtual decimal Oczekiwane14 { get; set; }
        [ColumnName("podstawa_oplaty14")]
        public virtual decimal PodstawaOplaty14 { get; set; }
        [ColumnName("dzien_zer_opl")]
        public virtual DateTime? DzienZerOpl { get; set; }
        /// <summary>
        /// These three dz_ columns are separate properties from PodstawaWpisu, PodstawaOplaty7 and
        /// PodstawaOplaty14. Nothing in this class keeps them in step, so each must be set on its
        /// own.
        /// </summary>
        [ColumnName("dz_podstawa_wpisu")]
        public virtual decimal DzPodstawaWpisu { get; set; }
        [ColumnName("dz_podstawa_oplaty7")]
        public virtual decimal DzPodstawaOplaty7 { get; set; }
        [ColumnName("dz_podstawa_oplaty14")]
        public virtual decimal DzPodstawaOplaty14 { get; set; }
        [ColumnName("zal_wyd_wpl")]
        public virtual decimal ZalWydWpl { get; set; }
        [ColumnName("zal_wyd_roz")]
        public virtual decimal ZalWydRoz { get; set; }
        [ColumnName("zal_wyd_zwr")]
        public virtual decimal ZalWydZwr { get; set; }
        [ColumnName("opl_wie_wpl")]
        public virtual decimal OplWieWpl { get; set; }
        [ColumnName("opl_wie_roz")]
        public virtual decimal OplWieRoz { get; set; }
        [ColumnName("opl_wie_pobr")]
        public virtual decimal OplWiePobr { get; set; }
        [ColumnName("opl_wie_spl")]
        public virtual decimal OplWieSpl { get; set; }
        [ColumnName("opl_wie_zwr")]
        public virtual decimal OplWieZwr { get; set; }
        [ColumnName("opl_wie_koszt")]
        public virtual decimal OplWieKoszt { get; set; }
        [ColumnName("opl_stale_wpl")]
        public virtual decimal OplStaleWpl { get; set; }
        [ColumnName("opl_stale_roz")]
        public virtual decimal OplStaleRoz { get; set; }
        [ColumnName("opl_stale_spl")]
        public virtual decimal OplStaleSpl { get; set; }
        [ColumnName("opl_stale_zwr")]
        public virtual decimal OplStaleZwr { get; set; }
        [ColumnName("opl_stale_koszt")]
        public virtual decimal OplStaleKoszt { get; set; }
        [ColumnName("opl_14dl_spl")]
        public virtual decimal Opl14dlSpl { get; set; }
        [ColumnName("depozyt")]
        public virtual decimal Depozyt { get; set; }
        [ColumnName("depozyt_rozchod")]
        public virtual decimal DepozytRozchod { get; set; }
        [ColumnName("opl_stos_nal_wpl_bezp")]
        public virtual decimal OplStosNalWplBezp { get; set; }
        [ColumnName("opl_stos_pobr_wpl_bezp")]
        public virtual decimal OplStosPobrWplBezp { get; set; }
        /// <summary>
        /// The int? columns here and below start as null, not 0, so a null check is needed before
        /// arithmetic or comparison that expects a number.
        /// </summary>
        [ColumnName("z_rewiru")]
        public virtual int? ZRewiru { get; set; }
        [ColumnName("kol_spl_ksp")]
        public virtual int? KolSplKsp { get; set; }
        [ColumnName("id_asesora")]
        public virtual int? IdAsesora { get; set; }
        [ColumnName("powtarzajace")]
        public virtual int? Powtarzajace { get; set; }
        [ColumnName("zal_wyd_koszt")]
        public virtual decimal ZalWydKoszt { get; set; }
        [ColumnName("przekazane")]
        public virtual int? Przekazane { get; set; }
        [ColumnName("id_kancelarii")]
        public virtual int? IdKancelarii { get; set; }
        [ColumnName("sad_wlasciwy")]
        public virtual string SadWlasciwy { get; set; }
        [ColumnName("id_rewiru")]
        public virtual int? IdRewiru { get; set; }
        [ColumnName("stan_aktualny")]
        public virtual int? StanAktualny { get; set; }
        [ColumnName("data_zakonczenia")]
        public virtual DateTime? DataZakonczenia { get; set; }
        [ColumnName("kategoria_akt")]
        public virtual int? KategoriaAkt { get; set; }
        [ColumnName("oplata_8")]
        public virtual decimal Oplata8 { get; set; }
        [ColumnName("brak_zaw_dl")]
        public virtual int? BrakZawDl { get; set; }
        [ColumnName("ile_tomow")]
        public virtual int? IleTomow { get; set; }
        [ColumnName("akta_uwagi")]
        public virtual string AktaUwagi { get; set; }
        [ColumnName("przypis")]
        public virtual decimal Przypis { get; set; }
        [ColumnName("druk_uwagi")]
        public virtual string DrukUwagi { get; set; }
        /// <summary>
        /// String properties start as null on a new object, and nothing here turns null into an
        /// empty string, so callers must allow for either.
        /// </summary>
        [ColumnName("sygnatura")]
        public virtual string Sygnatura { get; set; }
        [ColumnName("stan_dodatkowy")]
        public virtual int? StanDodatkowy { get; set; }
        [ColumnName("data_dodatkowa")]
        public virtual DateTime? DataDodatkowa { get; set; }
        /// <summary>
        /// Esad, KategoriaAktPodstawa and KategoriaAktBlokada are short? rather than int?, so they
        /// hold only -32768 to 32767, and assigning an int needs an explicit cast.
        /// </summary>
        [ColumnName("esad")]
        public virtual short? Esad { get; set; }
        [ColumnName("data_zakl")]
        public virtual DateTime? DataZakl { get; set; }
        [ColumnName("id_mod")]
        public virtual int? IdMod { get; set; }
        [ColumnName("data_mod")]
        public virtual DateTime? DataMod { get; set; }
        [ColumnName("kategoria_akt_podstawa")]
        public virtual short? KategoriaAktPodstawa { get; set; }
        [ColumnName("kategoria_akt_blokada")]
        public virtual short? KategoriaAktBlokada { get; set; }
        [ColumnName("automat_53a2")]
        public virtual int? Automat53a2 { get; set; }
        [ColumnName("koszty_do_splaty")]
        public virtual int? KosztyDoSplaty { get; set; }
        [ColumnName("stan_uwagi")]
        public virtual string StanUwagi { get; set; }
        [ColumnName("vat_oczekiwany")]
        public virtual decimal VatOczekiwany { get; set; }
        [ColumnName("vat_pobr")]
        public virtual decimal VatPobr { get; set; }
        [ColumnName("vat_spl")]
        public virtual decimal VatSpl { get; set; }
        [ColumnName("id_sprawy_zabezpieczenie")]
        public virtual int? IdSprawyZabezpieczenie { get; set; }
        [ColumnName("przekazane_do")]
        public virtual int? PrzekazaneDo { get; set; }
        [ColumnName("id_kancelarii_do")]
        public virtual int? IdKancelariiDo { get; set; }
        [ColumnName("sygnatura_do")]
        public virtual string SygnaturaDo { get; set; }
        [ColumnName("z_wyboru")]
        public virtual int? ZWyboru { get; set; }
        /// <summary>
        /// This property has the same name as the base class, which C# allows. Inside this class
        /// the bare name SygnaturaSprawy may mean the property or the type, depending on where it
        /// is used.
        /// </summary>
        [ColumnName("sygnatura_sprawy")]
        public virtual string SygnaturaSprawy { get; set; }
        [ColumnName("oplata_5")]
        public virtual decimal Oplata5 { get; set; }
        [ColumnName("vat_wpis_wie")]
        public virtual decimal VatWpisWie { get; set; }
        [ColumnName("oplata_niecelowe")]
        public virtual decimal OplataNiecelowe { get; set; }
        [ColumnName("data_zawiadomienia")]
        public virtual DateTime? DataZawiadomienia { get; set; }
        [ColumnName("oplata_niecelowe_wpl")]
        public virtual decimal OplataNieceloweWpl { get; set; }
        [ColumnName("oplata_5_obciazenie")]
        public virtual int? Oplata5Obciazenie { get; set; }
        [ColumnName("rodzaj_umorzenia")]
        public virtual int? RodzajUmorzenia { get; set; }
        [ColumnName("wewnetrzna")]
        public virtual int? Wewnetrzna { get; set; }
        [ColumnName("data_zasil_mza")]
        public virtual DateTime? DataZasilMza { get; set; }
        [ColumnName("rodzaj_umorzenia_kod")]
        public virtual int? RodzajUmorzeniaKod { get; set; }
        [ColumnName("data_obnizenia")]
        public virtual DateTime? DataObnizenia { get; set; }
        [ColumnName("oplata_umorzenie_wpl")]
        public virtual decimal OplataUmorzenieWpl { get; set; }
        [ColumnName("oplata_umorzenie")]
        public virtual decimal OplataUmorzenie { get; set; }
        [ColumnName("godzina_wplywu")]
        public virtual DateTime? GodzinaWplywu { get; set; }
        /// <summary>
        /// OplataPrawomocna is a plain int, unlike most int-like columns here, so it starts at 0
        /// and can't hold null.
        /// </summary>
        [ColumnName("oplata_prawomocna")]
        public virtual int OplataPrawomocna { get; set; }
        [ColumnName("element_zagraniczny")]
        public virtual int? ElementZagraniczny { get; set; }
        [ColumnName("kategoria_akt_przepis")]
        public virtual int? KategoriaAktPrzepis { get; set; }
        [ColumnName("data_prawomocnosci")]
        public virtual DateTime? DataPrawomocnosci { get; set; }
        [ColumnName("data_przekazania_mza")]
        public virtual DateTime? DataPrzekazaniaMza { get; set; }
        /// <summary>
        /// podlega_29_4 maps to Podlega294 with both underscores removed.
        /// </summary>
        [ColumnName("podlega_29_4")]
        public virtual int? Podlega294 { get; set; }
        [ColumnName("migracja_koszt")]
        public virtual int? MigracjaKoszt { get; set; }
        [ColumnName("migracja_data_blokady")]
        public virtual DateTime? MigracjaDataBlokady { get; set; }
        [ColumnName("id_pracownika_migracja")]
        public virtual int? IdPracownikaMigracja { get; set; }
        /// <summary>
        /// Returns true when NrUstawy matches NR_USTAWY_UKK. It reads only that one property and
        /// changes nothing.
        /// </summary>
        public bool IsUKK()
        {
            // The == on int? against int is lifted, so NrUstawy = 7 gives true, NrUstawy = 8 gives
            // false, and a null NrUstawy gives false instead of throwing.
            return NrUstawy == NR_USTAWY_UKK;
        }
    }
}
