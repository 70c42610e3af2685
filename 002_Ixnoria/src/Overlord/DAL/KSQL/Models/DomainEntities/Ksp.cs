/*
 * Maps one row of the "ksp" table onto a plain object. Each property carries its column name
 * through a ColumnName attribute, Ident is marked as the primary key, and the class carries the
 * TableName attribute and implements IDatabaseEntity. Every property is a public virtual
 * auto-property, so derived types can override any of them. Columns typed int?, DateTime? or
 * string can hold null. The int, decimal and DateTime ones cannot, and on a new instance they hold
 * 0, 0m or DateTime.MinValue until assigned. GetSygnaturaKsp is the only behaviour here, building
 * a short text signature from Lp and Rok.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    /// <summary>
    /// Property names differ from the snake_case column strings throughout. The ColumnName
    /// arguments, not the C# names, carry the column spelling: renaming a property leaves its
    /// column string unchanged, while editing a string changes the column it maps to.
    /// </summary>
    [TableName("ksp")]
    public class Ksp : IDatabaseEntity
    {
        /// <summary>
        /// Ident is the only property marked PrimaryKey. As a non-nullable int it reads 0 on a new
        /// instance until a value is assigned.
        /// </summary>
        [ColumnName("ident")]
        [PrimaryKey]
        public virtual int Ident { get; set; }

        /// <summary>
        /// This is the first of several optional integer columns typed int?, where null stays
        /// distinct from 0 in a way a plain int could not express.
        /// </summary>
        [ColumnName("id_ksp_nadrzednego")]
        public virtual int? IdKspNadrzednego { get; set; }

        [ColumnName("id_sprawy")]
        public virtual int? IdSprawy { get; set; }

        [ColumnName("nr_ustawy")]
        public virtual int? NrUstawy { get; set; }

        [ColumnName("typ_sprawy")]
        public virtual int? TypSprawy { get; set; }

        [ColumnName("nr_sprawy")]
        public virtual int? NrSprawy { get; set; }

        /// <summary>
        /// Text columns such as this one are plain strings and start as null, not empty, on a new
        /// instance.
        /// </summary>
        [ColumnName("litera_sprawy")]
        public virtual string LiteraSprawy { get; set; }

        [ColumnName("rok_sprawy")]
        public virtual int? RokSprawy { get; set; }

        [ColumnName("id_czynnosci")]
        public virtual int? IdCzynnosci { get; set; }

        [ColumnName("uwzg")]
        public virtual int? Uwzg { get; set; }

        [ColumnName("operacja")]
        public virtual int? Operacja { get; set; }

        [ColumnName("tresc_ksp")]
        public virtual string TrescKsp { get; set; }

        [ColumnName("dowod_ksp")]
        public virtual string DowodKsp { get; set; }

        /// <summary>
        /// Zamkniecie, Lp and Rok are non-nullable ints, so a new instance has 0 in each. Lp and
        /// Rok also feed GetSygnaturaKsp.
        /// </summary>
        [ColumnName("zamkniecie")]
        public virtual int Zamkniecie { get; set; }

        [ColumnName("lp")]
        public virtual int Lp { get; set; }

        [ColumnName("rok")]
        public virtual int Rok { get; set; }

        /// <summary>
        /// Both dates here are non-nullable DateTime values that default to DateTime.MinValue.
        /// Later date columns such as DataPracIn use DateTime? and can be null instead.
        /// </summary>
        [ColumnName("data_ksiegowania")]
        public virtual DateTime DataKsiegowania { get; set; }

        [ColumnName("data_ust_stanu")]
        public virtual DateTime DataUstStanu { get; set; }

        /// <summary>
        /// Amount columns from here onward use decimal, which keeps base-10 fractions such as 0.10
        /// exact when added. Each one defaults to 0m, never null.
        /// </summary>
        [ColumnName("suma_przychodu")]
        public virtual decimal SumaPrzychodu { get; set; }

        [ColumnName("suma_rozchodu")]
        public virtual decimal SumaRozchodu { get; set; }

        [ColumnName("oplaty_stare_100")]
        public virtual decimal OplatyStare100 { get; set; }

        [ColumnName("oplaty_stare_40")]
        public virtual decimal OplatyStare40 { get; set; }

        [ColumnName("oplaty_nowe_7")]
        public virtual decimal OplatyNowe7 { get; set; }

        [ColumnName("oplaty_nowe_inne")]
        public virtual decimal OplatyNoweInne { get; set; }

        [ColumnName("oplaty_nowe_14")]
        public virtual decimal OplatyNowe14 { get; set; }

        [ColumnName("ryczalt")]
        public virtual decimal Ryczalt { get; set; }

        [ColumnName("paragraf_31")]
        public virtual decimal Paragraf31 { get; set; }

        [ColumnName("wydatki_gotowka_poza_rewir")]
        public virtual decimal WydatkiGotowkaPozaRewir { get; set; }

        [ColumnName("portoria")]
        public virtual decimal Portoria { get; set; }

        [ColumnName("wydatki_inne")]
        public virtual decimal WydatkiInne { get; set; }

        [ColumnName("przejazdy")]
        public virtual decimal Przejazdy { get; set; }

        [ColumnName("kms")]
        public virtual decimal Kms { get; set; }

        [ColumnName("km")]
        public virtual decimal Km { get; set; }

        [ColumnName("kmp")]
        public virtual decimal Kmp { get; set; }

        [ColumnName("zus")]
        public virtual decimal Zus { get; set; }

        [ColumnName("zaliczka_zwrot")]
        public virtual decimal ZaliczkaZwrot { get; set; }

        [ColumnName("depozyt")]
        public virtual decimal Depozyt { get; set; }

        [ColumnName("drobne_pozostalosci")]
        public virtual decimal DrobnePozostalosci { get; set; }

        [ColumnName("zaliczka_przychod")]
        public virtual decimal ZaliczkaPrzychod { get; set; }

        [ColumnName("zaliczka_rozchod")]
        public virtual decimal ZaliczkaRozchod { get; set; }

        [ColumnName("zaliczka_saldo")]
        public virtual decimal ZaliczkaSaldo { get; set; }

        [ColumnName("uwagi_kwota")]
        public virtual decimal UwagiKwota { get; set; }

        [ColumnName("dluznik_wplata")]
        public virtual decimal DluznikWplata { get; set; }

        [ColumnName("dluznik_zaliczka")]
        public virtual decimal DluznikZaliczka { get; set; }

        [ColumnName("wierzyciel_wplata")]
        public virtual decimal WierzycielWplata { get; set; }

        [ColumnName("wierzyciel_7")]
        public virtual decimal Wierzyciel7 { get; set; }

        [ColumnName("wierzyciel_stale")]
        public virtual decimal WierzycielStale { get; set; }

        [ColumnName("wierzyciel_koszty")]
        public virtual decimal WierzycielKoszty { get; set; }

        [ColumnName("depozyt_rozchod")]
        public virtual decimal DepozytRozchod { get; set; }

        [ColumnName("inne_przychod")]
        public virtual decimal InnePrzychod { get; set; }

        [ColumnName("dluznik_oczekiwane")]
        public virtual decimal DluznikOczekiwane { get; set; }

        [ColumnName("dluznik_saldo_zaliczek")]
        public virtual decimal DluznikSaldoZaliczek { get; set; }

        [ColumnName("dluznik_saldo_zal_opl")]
        public virtual decimal DluznikSaldoZalOpl { get; set; }

        [ColumnName("wierzyciel_oczekiwane")]
        public virtual decimal WierzycielOczekiwane { get; set; }

        [ColumnName("wierzyciel_saldo_7")]
        public virtual decimal WierzycielSaldo7 { get; set; }

        [ColumnName("wierzyciel_saldo_stale")]
        public virtual decimal WierzycielSaldoStale { get; set; }

        [ColumnName("wierzyciel_saldo_koszty")]
        public virtual decimal WierzycielSaldoKoszty { get; set; }

        [ColumnName("depozyt_saldo")]
        public virtual decimal DepozytSaldo { get; set; }

        [ColumnName("oczekiwane_7")]
        public virtual decimal Oczekiwane7 { get; set; }

        [ColumnName("oczekiwane_7_kmp")]
        public virtual decimal Oczekiwane7Kmp { get; set; }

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

        [ColumnName("opl_stale_nal")]
        public virtual decimal OplStaleNal { get; set; }

        [ColumnName("opl_stale_wpl")]
        public virtual decimal OplStaleWpl { get; set; }

        [ColumnName("opl_stale_roz")]
        public virtual decimal OplStaleRoz { get; set; }

        [ColumnName("opl_stale_spl")]
        public virtual decimal OplStaleSpl { get; set; }

        [ColumnName("opl_stale_pobr")]
        public virtual decimal OplStalePobr { get; set; }

        [ColumnName("opl_stale_zwr")]
        public virtual decimal OplStaleZwr { get; set; }

        [ColumnName("opl_stale_koszt")]
        public virtual decimal OplStaleKoszt { get; set; }

        [ColumnName("zal_wyd_nal")]
        public virtual decimal ZalWydNal { get; set; }

        [ColumnName("zal_wyd_wpl")]
        public virtual decimal ZalWydWpl { get; set; }

        [ColumnName("zal_wyd_roz")]
        public virtual decimal ZalWydRoz { get; set; }

        [ColumnName("zal_wyd_zwr")]
        public virtual decimal ZalWydZwr { get; set; }

        [ColumnName("zal_wyd_pobr")]
        public virtual decimal ZalWydPobr { get; set; }

        [ColumnName("zal_wyd_spl")]
        public virtual decimal ZalWydSpl { get; set; }

        [ColumnName("zal_dl_wpl")]
        public virtual decimal ZalDlWpl { get; set; }

        [ColumnName("zal_dl_wpl_na_opl_stos")]
        public virtual decimal ZalDlWplNaOplStos { get; set; }

        [ColumnName("zal_dl_roz")]
        public virtual decimal ZalDlRoz { get; set; }

        [ColumnName("zal_dl_roz_na_opl_stos")]
        public virtual decimal ZalDlRozNaOplStos { get; set; }

        [ColumnName("zal_dl_zwr")]
        public virtual decimal ZalDlZwr { get; set; }

        [ColumnName("oplata_porto")]
        public virtual decimal OplataPorto { get; set; }

        /// <summary>
        /// Akceptacja and ZnacznikWydr are non-nullable ints, unlike the int? columns near them, so
        /// they cannot record a missing value separately from 0.
        /// </summary>
        [ColumnName("akceptacja")]
        public virtual int Akceptacja { get; set; }

        [ColumnName("znacznik_wydr")]
        public virtual int ZnacznikWydr { get; set; }

        /// <summary>
        /// IdCzynnosci0 is mapped to its own column string, separate from IdCzynnosci above.
        /// Nothing in this class links the two values.
        /// </summary>
        [ColumnName("id_czynnosci0")]
        public virtual int? IdCzynnosci0 { get; set; }

        [ColumnName("opl_stos_pobr_wpl_bezp")]
        public virtual decimal OplStosPobrWplBezp { get; set; }

        [ColumnName("zal_wyd_koszt")]
        public virtual decimal ZalWydKoszt { get; set; }

        [ColumnName("um")]
        public virtual decimal Um { get; set; }

        [ColumnName("nadwyzka")]
        public virtual decimal Nadwyzka { get; set; }

        [ColumnName("poz_bledna")]
        public virtual int? PozBledna { get; set; }

        [ColumnName("gotowka")]
        public virtual decimal Gotowka { get; set; }

        [ColumnName("przejazdy_wierz")]
        public virtual decimal PrzejazdyWierz { get; set; }

        [ColumnName("vat")]
        public virtual decimal Vat { get; set; }

        [ColumnName("id_prac_in")]
        public virtual int? IdPracIn { get; set; }

        /// <summary>
        /// DataPracIn is nullable, so unlike DataKsiegowania it can stay unset without falling back
        /// to DateTime.MinValue.
        /// </summary>
        [ColumnName("data_prac_in")]
        public virtual DateTime? DataPracIn { get; set; }

        [ColumnName("oplata_8")]
        public virtual decimal Oplata8 { get; set; }

        [ColumnName("fal")]
        public virtual decimal Fal { get; set; }

        /// <summary>
        /// Inside this class an expression such as Guid.NewGuid() binds to this string property,
        /// not to System.Guid, so that type needs its full name here. The value is held as text and
        /// is not parsed.
        /// </summary>
        [ColumnName("guid")]
        public virtual string Guid { get; set; }

        [ColumnName("przeksieguj")]
        public virtual decimal Przeksieguj { get; set; }

        [ColumnName("uwagi")]
        public virtual string Uwagi { get; set; }

        [ColumnName("vat_opl_wpl")]
        public virtual decimal VatOplWpl { get; set; }

        [ColumnName("vat_opl_wie")]
        public virtual decimal VatOplWie { get; set; }

        [ColumnName("vat_opl_stale")]
        public virtual decimal VatOplStale { get; set; }

        [ColumnName("vat_zal_wyd")]
        public virtual decimal VatZalWyd { get; set; }

        [ColumnName("vat_sprzedaz")]
        public virtual decimal VatSprzedaz { get; set; }

        [ColumnName("sprzedaz_stawka_vat")]
        public virtual int? SprzedazStawkaVat { get; set; }

        /// <summary>
        /// Waluta is a non-nullable int and WalutaKurs a decimal, so a new instance has 0 in both
        /// until they are set.
        /// </summary>
        [ColumnName("waluta")]
        public virtual int Waluta { get; set; }

        [ColumnName("waluta_kurs")]
        public virtual decimal WalutaKurs { get; set; }

        /// <summary>
        /// Oplata5 is a decimal amount while Oplata5Obciazenie further down is an int?. They are
        /// separate columns, and nothing in this class ties one to the other.
        /// </summary>
        [ColumnName("oplata_5")]
        public virtual decimal Oplata5 { get; set; }

        [ColumnName("typ_operacji")]
        public virtual int? TypOperacji { get; set; }

        [ColumnName("oplata_niecelowe")]
        public virtual decimal OplataNiecelowe { get; set; }

        [ColumnName("data_zawiadomienia")]
        public virtual DateTime? DataZawiadomienia { get; set; }

        [ColumnName("data_oplata_3")]
        public virtual DateTime? DataOplata3 { get; set; }

        [ColumnName("oplata_5_obciazenie")]
        public virtual int? Oplata5Obciazenie { get; set; }

        [ColumnName("rodzaj_umorzenia")]
        public virtual int? RodzajUmorzenia { get; set; }

        [ColumnName("rodzaj_umorzenia_kod")]
        public virtual int? RodzajUmorzeniaKod { get; set; }

        [ColumnName("oplata_umorzenie")]
        public virtual decimal OplataUmorzenie { get; set; }

        [ColumnName("oplata_prawomocna")]
        public virtual int? OplataPrawomocna { get; set; }

        [ColumnName("data_zasil_mza")]
        public virtual DateTime? DataZasilMza { get; set; }

        [ColumnName("data_przekazania_mza")]
        public virtual DateTime? DataPrzekazaniaMza { get; set; }

        [ColumnName("typ_zwrotu_oplaty")]
        public virtual int? TypZwrotuOplaty { get; set; }

        [ColumnName("typ_salda")]
        public virtual int? TypSalda { get; set; }

        [ColumnName("ukryj_okno_kc")]
        public virtual int? UkryjOknoKc { get; set; }

        /// <summary>
        /// Builds the signature from "ZAR.", then Lp, then the third and fourth characters of Rok's
        /// decimal text. For Lp = 15 and Rok = 2023 this gives "ZAR.15.23". Rok's text must be at
        /// least four characters long, or Substring throws ArgumentOutOfRangeException, so Rok = 0
        /// or 999 fails. A five-digit Rok such as 12345 yields "34".
        /// </summary>
        public string GetSygnaturaKsp()
        {
            // Lp is written in full with no padding, so Lp = 7 with Rok = 2023 gives "ZAR.7.23".
            // The string is rebuilt on each call from the current Lp and Rok and is not cached.
            var sygnatura = $"ZAR.{Lp}.{Rok.ToString().Substring(2, 2)}";

            return sygnatura;
        }
    }
}
