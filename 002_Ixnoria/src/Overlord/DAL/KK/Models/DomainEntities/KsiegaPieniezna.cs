/*
 * Holds one row of the table named in the TableName attribute and carries its data; it does no
 * work of its own. Each property reads and writes its own private field with no checks or
 * conversion. The ColumnName attribute above each property names its database column, and
 * PrimaryKey marks IdKsiegaPieniezna as the key. The class never opens a connection itself;
 * loading and saving are left to whatever consumes IDatabaseEntity and these attributes. The
 * constructor sets the non-nullable members declared late in the class to 0 or false.
 * GetRodzajWplacajacego is the only member that computes anything: it turns the raw KtoWplaca
 * number into an EKtoWplacaKK value.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    /// <summary>
    /// The table name contains a space, and so do many column names below. In standard SQL such
    /// identifiers must be delimited (quoted or bracketed) wherever a statement is built from them.
    /// </summary>
    [TableName("ksiega pieniezna")]
    public class KsiegaPieniezna : IDatabaseEntity
    {
        #region Zmienne
        /// <summary>
        /// Backing fields, one per mapped property. The nullable types (int?, short?, double?,
        /// bool?, DateTime?) let a member hold no value at all. Null here is distinct from zero or
        /// false, and the setters pass null through unchanged.
        /// </summary>
        private int idKsiegaPieniezna;
        private int? idSprawa;
        private short? rokKsiegi;
        private int? numerKsiegi;
        private System.DateTime? dataKsiegowania;
        /// <summary>
        /// String fields are reference types and start as null. Nothing in the class swaps null for
        /// an empty string, so readers of these properties must handle null.
        /// </summary>
        private string trescOperacji;
        private System.DateTime? dataWplaty;
        private short? rodzajWplaty;
        private string numerDowodu;
        private double? sumaPrzychodu;
        private double? sumaRozchodu;
        private double? przychod;
        private double? rozchod;
        private double? saldo;
        private double? oplataStala;
        private double? oplataStosunkowa;
        private double? ryczaltKancelaryjny;
        private double? wydatkiGotowkowe;
        private double? zaPrzejazd;
        private double? wierzyciel;
        private double? zus;
        private double? kolumnaDodatkowa;
        private double? zwrotZaliczki;
        private double? drobnePozostalosci;
        private double? zwrotOplatPocztowych;
        private double? depozyt;
        private double? pozostalosc;
        private double? dluznik;
        private double? zwrotZaliczkiBezsk;
        /// <summary>
        /// As a raw int? this field can hold any stored number, including one that EKtoWplacaKK
        /// does not declare. GetRodzajWplacajacego converts it when read.
        /// </summary>
        private int? ktoWplaca;
        private double? adwokat;
        private bool? drukujPotwierdzenie;
        private int? idOsobaWplacajaca;
        private double? vat;
        private int? idPobranePodatki;
        private double? uww;
        private double? zaPrzejazdWi;
        private double? inneWi;
        private string wprOper;
        private int? wprIdOsoba;
        private short? typOplatyStos;
        private double? nfal;
        private int? skadKwota;
        private double? sad;
        private int? stornoNr;
        private short? stornoRok;
        private int? idWierzyciel;
        private int? idDluznik;
        private double? zwrotOplatyStalej;
        private short? stawkaVat;
        private bool? odprowadzanyVat;
        private string waluta;
        private double? kurs;
        private System.DateTime? dataKursu;
        private double? kwotaWaluta;
        private double? zwrotOplatyStalejSad;
        /// <summary>
        /// From here most fields are non-nullable value types, so they can never report a missing
        /// value. The exceptions are wplataZArt31, idModyfikowal and the string uwagi. The
        /// constructor sets each of these thirteen non-nullable fields explicitly.
        /// </summary>
        private int procentProwizji;
        private double prowizja;
        private bool czyGotowka;
        private short zaliczkaCel;
        private bool inicjalnaZaliczka;
        private bool naOplateZVatWiZagr;
        private int idKsiegaPienieznaPierwotna;
        private bool czyPlanPodzialu;
        private double wplataPlanPodzialu;
        private int rozlStornoNr;
        private short rozlStornoRok;
        private bool? wplataZArt31;
        private int? idModyfikowal;
        private int idKsiegaPienieznaZwrot;
        private string uwagi;
        private int idKwitElektroniczny;
        #endregion

        /// <summary>
        /// Id_Ksiega_Pieniezna
        /// </summary>
        [ColumnName("id ksiega pieniezna")]
		[PrimaryKey]
		public virtual int IdKsiegaPieniezna
        {
			// Primary key column. The field is a plain int, so a new instance reads 0 here until
			// something assigns a value. Unlike the non-nullable members declared later, the
			// constructor does not set it.
			get { return idKsiegaPieniezna; }
			set { idKsiegaPieniezna = value; }
		}
        /// <summary>
        /// Id_Sprawa
        /// </summary>
        [ColumnName("id sprawa")]
        public virtual int? IdSprawa
        {
			get { return idSprawa; }
			set { idSprawa = value; }
		}
        /// <summary>
        /// Rok_Ksiegi
        /// </summary>
        [ColumnName("rok ksiegi")]
        public virtual short? RokKsiegi
        {
			// Stored as short?, so any value must fit in -32768 to 32767. The setter accepts any
			// value in that range without further checks.
			get { return rokKsiegi; }
			set { rokKsiegi = value; }
		}
        /// <summary>
        /// Numer_Ksiegi
        /// </summary>
        [ColumnName("numer ksiegi")]
        public virtual int? NumerKsiegi
        {
			get { return numerKsiegi; }
			set { numerKsiegi = value; }
		}
        /// <summary>
        /// Data_Ksiegowania
        /// </summary>
        [ColumnName("data ksiegowania")]
        public virtual System.DateTime? DataKsiegowania
        {
			get { return dataKsiegowania; }
			set { dataKsiegowania = value; }
		}
        /// <summary>
        /// Tresc_Operacji
        /// </summary>
        [ColumnName("tresc operacji")]
        public virtual string TrescOperacji
        {
			get { return trescOperacji; }
			set { trescOperacji = value; }
		}
        /// <summary>
        /// Data_Wplaty
        /// </summary>
        [ColumnName("data wplaty")]
        public virtual System.DateTime? DataWplaty
        {
			get { return dataWplaty; }
			set { dataWplaty = value; }
		}
        /// <summary>
        /// Rodzaj_Wplaty
        /// </summary>
        [ColumnName("rodzaj wplaty")]
        public virtual short? RodzajWplaty
        {
			// Holds a raw number. Unlike KtoWplaca, no method in this class maps it to an enum, so
			// callers interpret it themselves.
			get { return rodzajWplaty; }
			set { rodzajWplaty = value; }
		}
        /// <summary>
        /// Numer_Dowodu
        /// </summary>
        [ColumnName("numer dowodu")]
        public virtual string NumerDowodu
        {
			get { return numerDowodu; }
			set { numerDowodu = value; }
		}
        /// <summary>
        /// Suma_Przychodu
        /// </summary>
        [ColumnName("suma przychodu")]
        public virtual double? SumaPrzychodu
        {
			get { return sumaPrzychodu; }
			set { sumaPrzychodu = value; }
		}
        /// <summary>
        /// Suma_Rozchodu
        /// </summary>
        [ColumnName("suma rozchodu")]
        public virtual double? SumaRozchodu
        {
			get { return sumaRozchodu; }
			set { sumaRozchodu = value; }
		}
        /// <summary>
        /// Przychod
        /// </summary>
        [ColumnName("przychod")]
        public virtual double? Przychod
        {
			get { return przychod; }
			set { przychod = value; }
		}
        /// <summary>
        /// Rozchod
        /// </summary>
        [ColumnName("rozchod")]
        public virtual double? Rozchod
        {
			get { return rozchod; }
			set { rozchod = value; }
		}
        /// <summary>
        /// Saldo
        /// </summary>
        [ColumnName("saldo")]
        public virtual double? Saldo
        {
			// The setter stores whatever it is given. Nothing here keeps Saldo in step with
			// Przychod, Rozchod or the two sum columns, so any relation among them is kept by the
			// code that fills the entity.
			get { return saldo; }
			set { saldo = value; }
		}
        /// <summary>
        /// Oplata_Stala
        /// </summary>
        [ColumnName("oplata stala")]
        public virtual double? OplataStala
        {
			get { return oplataStala; }
			set { oplataStala = value; }
		}
        /// <summary>
        /// Oplata_Stosunkowa
        /// </summary>
        [ColumnName("oplata stosunkowa")]
        public virtual double? OplataStosunkowa
        {
			get { return oplataStosunkowa; }
			set { oplataStosunkowa = value; }
		}
        /// <summary>
        /// Ryczalt_Kancelaryjny
        /// </summary>
        [ColumnName("ryczalt kancelaryjny")]
        public virtual double? RyczaltKancelaryjny
        {
			get { return ryczaltKancelaryjny; }
			set { ryczaltKancelaryjny = value; }
		}
        /// <summary>
        /// Wydatki_Gotowkowe
        /// </summary>
        [ColumnName("wydatki gotowkowe")]
        public virtual double? WydatkiGotowkowe
        {
			get { return wydatkiGotowkowe; }
			set { wydatkiGotowkowe = value; }
		}
        /// <summary>
        /// Za_Przejazd
        /// </summary>
        [ColumnName("za przejazd")]
        public virtual double? ZaPrzejazd
        {
			get { return zaPrzejazd; }
			set { zaPrzejazd = value; }
		}
        /// <summary>
        /// Wierzyciel
        /// </summary>
        [ColumnName("wierzyciel")]
        public virtual double? Wierzyciel
        {
			get { return wierzyciel; }
			set { wierzyciel = value; }
		}
        /// <summary>
        /// ZUS
        /// </summary>
        [ColumnName("zus")]
        public virtual double? Zus
        {
			get { return zus; }
			set { zus = value; }
		}
        /// <summary>
        /// Kolumna_Dodatkowa
        /// </summary>
        [ColumnName("kolumna dodatkowa")]
        public virtual double? KolumnaDodatkowa
        {
			get { return kolumnaDodatkowa; }
			set { kolumnaDodatkowa = value; }
		}
        /// <summary>
        /// Zwrot_Zaliczki
        /// </summary>
        [ColumnName("zwrot zaliczki")]
        public virtual double? ZwrotZaliczki
        {
			get { return zwrotZaliczki; }
			set { zwrotZaliczki = value; }
		}
        /// <summary>
        /// Drobne_Pozostalosci
        /// </summary>
        [ColumnName("drobne pozostalosci")]
        public virtual double? DrobnePozostalosci
        {
			get { return drobnePozostalosci; }
			set { drobnePozostalosci = value; }
		}
        /// <summary>
        /// Zwrot_Oplat_Pocztowych
        /// </summary>
        [ColumnName("zwrot oplat pocztowych")]
        public virtual double? ZwrotOplatPocztowych
        {
			get { return zwrotOplatPocztowych; }
			set { zwrotOplatPocztowych = value; }
		}
        /// <summary>
        /// Depozyt
        /// </summary>
        [ColumnName("depozyt")]
        public virtual double? Depozyt
        {
			get { return depozyt; }
			set { depozyt = value; }
		}
        /// <summary>
        /// Pozostalosc
        /// </summary>
        [ColumnName("pozostalosc")]
        public virtual double? Pozostalosc
        {
			get { return pozostalosc; }
			set { pozostalosc = value; }
		}
        /// <summary>
        /// Dluznik
        /// </summary>
        [ColumnName("dluznik")]
        public virtual double? Dluznik
        {
			get { return dluznik; }
			set { dluznik = value; }
		}
        /// <summary>
        /// Zwrot_zaliczki_bezsk
        /// </summary>
        [ColumnName("zwrot zaliczki bezsk")]
        public virtual double? ZwrotZaliczkiBezsk
        {
			get { return zwrotZaliczkiBezsk; }
			set { zwrotZaliczkiBezsk = value; }
		}
        /// <summary>
        /// Kto_Wplaca
        /// </summary>
        [ColumnName("kto wplaca")]
        public virtual int? KtoWplaca
        {
			// GetRodzajWplacajacego reads this value. The setter accepts a number that
			// EKtoWplacaKK does not define; this property returns that raw number, while
			// GetRodzajWplacajacego reports it as EKtoWplacaKK.Inne.
			get { return ktoWplaca; }
			set { ktoWplaca = value; }
		}
        /// <summary>
        /// Adwokat
        /// </summary>
        [ColumnName("adwokat")]
        public virtual double? Adwokat
        {
			get { return adwokat; }
			set { adwokat = value; }
		}
        /// <summary>
        /// DrukujPotwierdzenie
        /// </summary>
        [ColumnName("drukuj potwierdzenie")]
        public virtual bool? DrukujPotwierdzenie
        {
			// As a bool? this has three states, true, false and null, so a check such as `== true`
			// treats null the same as false.
			get { return drukujPotwierdzenie; }
			set { drukujPotwierdzenie = value; }
		}
        /// <summary>
        /// Id_Osoba_Wplacajaca
        /// </summary>
        [ColumnName("id osoba wplacajaca")]
        public virtual int? IdOsobaWplacajaca
        {
			get { return idOsobaWplacajaca; }
			set { idOsobaWplacajaca = value; }
		}
        /// <summary>
        /// VAT
        /// </summary>
        [ColumnName("vat")]
        public virtual double? Vat
        {
			get { return vat; }
			set { vat = value; }
		}
        /// <summary>
        /// IdPobranePodatki
        /// </summary>
        [ColumnName("id pobrane podatki")]
        public virtual int? IdPobranePodatki
        {
			get { return idPobranePodatki; }
			set { idPobranePodatki = value; }
		}
        /// <summary>
        /// UWW
        /// </summary>
        [ColumnName("uww")]
        public virtual double? Uww
        {
			get { return uww; }
			set { uww = value; }
		}
        /// <summary>
        /// Za_Przejazd_WI
        /// </summary>
        [ColumnName("za_przejazd_wi")]
        public virtual double? ZaPrzejazdWi
        {
			// From this column on, names use underscores where the earlier ones use spaces. The
			// property name never has to match, because the ColumnName string alone ties a
			// property to its column.
			get { return zaPrzejazdWi; }
			set { zaPrzejazdWi = value; }
		}
        /// <summary>
        /// Inne_WI
        /// </summary>
        [ColumnName("inne_wi")]
        public virtual double? InneWi
        {
			get { return inneWi; }
			set { inneWi = value; }
		}
        /// <summary>
        /// WprOper
        /// </summary>
        [ColumnName("wpr_oper")]
        public virtual string WprOper
        {
			get { return wprOper; }
			set { wprOper = value; }
		}
        /// <summary>
        /// Wpr_Id_Osoba
        /// </summary>
        [ColumnName("wpr_id_osoba")]
        public virtual int? WprIdOsoba
        {
			get { return wprIdOsoba; }
			set { wprIdOsoba = value; }
		}
        /// <summary>
        /// TypOplatyStos
        /// </summary>
        [ColumnName("typ_oplaty_stos")]
        public virtual short? TypOplatyStos
        {
			get { return typOplatyStos; }
			set { typOplatyStos = value; }
		}
        /// <summary>
        /// Nfal
        /// </summary>
        [ColumnName("nfal")]
        public virtual double? Nfal
        {
			get { return nfal; }
			set { nfal = value; }
		}
        /// <summary>
        /// SkadKwota
        /// </summary>
        [ColumnName("skad_kwota")]
        public virtual int? SkadKwota
        {
			get { return skadKwota; }
			set { skadKwota = value; }
		}
        /// <summary>
        /// SAD
        /// </summary>
        [ColumnName("sad")]
        public virtual double? Sad
        {
			get { return sad; }
			set { sad = value; }
		}
        /// <summary>
        /// StornoNr
        /// </summary>
        [ColumnName("storno_nr")]
        public virtual int? StornoNr
        {
			// StornoNr and StornoRok are nullable, so here "no value" is null. RozlStornoNr and
			// RozlStornoRok further down are plain value types that start at 0, so code comparing
			// the two pairs must test null for one and 0 for the other.
			get { return stornoNr; }
			set { stornoNr = value; }
		}
        /// <summary>
        /// StornoRok
        /// </summary>
        [ColumnName("storno_rok")]
        public virtual short? StornoRok
        {
			get { return stornoRok; }
			set { stornoRok = value; }
		}
        /// <summary>
        /// Id_Wierzyciel
        /// </summary>
        [ColumnName("id_wierzyciel")]
        public virtual int? IdWierzyciel
        {
			get { return idWierzyciel; }
			set { idWierzyciel = value; }
		}
        /// <summary>
        /// Id_Dluznik
        /// </summary>
        [ColumnName("id_dluznik")]
        public virtual int? IdDluznik
        {
			get { return idDluznik; }
			set { idDluznik = value; }
		}
        /// <summary>
        /// ZwrotOplatyStalej
        /// </summary>
        [ColumnName("zwrot_oplaty_stalej")]
        public virtual double? ZwrotOplatyStalej
        {
			get { return zwrotOplatyStalej; }
			set { zwrotOplatyStalej = value; }
		}
        /// <summary>
        /// StawkaVat
        /// </summary>
        [ColumnName("stawka_vat")]
        public virtual short? StawkaVat
        {
			// StawkaVat is a short? and Vat is a double?. The class does not derive one from the
			// other, so both are set independently.
			get { return stawkaVat; }
			set { stawkaVat = value; }
		}
        /// <summary>
        /// OdprowadzanyVat
        /// </summary>
        [ColumnName("odprowadzany_vat")]
        public virtual bool? OdprowadzanyVat
        {
			get { return odprowadzanyVat; }
			set { odprowadzanyVat = value; }
		}
        /// <summary>
        /// Waluta
        /// </summary>
        [ColumnName("waluta")]
        public virtual string Waluta
        {
			get { return waluta; }
			set { waluta = value; }
		}
        /// <summary>
        /// Kurs
        /// </summary>
        [ColumnName("kurs")]
        public virtual double? Kurs
        {
			get { return kurs; }
			set { kurs = value; }
		}
        /// <summary>
        /// Data_Kursu
        /// </summary>
        [ColumnName("data_kursu")]
        public virtual System.DateTime? DataKursu
        {
			get { return dataKursu; }
			set { dataKursu = value; }
		}
        /// <summary>
        /// KwotaWaluta
        /// </summary>
        [ColumnName("kwota_waluta")]
        public virtual double? KwotaWaluta
        {
			get { return kwotaWaluta; }
			set { kwotaWaluta = value; }
		}
        /// <summary>
        /// ZwrotOplatyStalejSad
        /// </summary>
        [ColumnName("zwrot_oplaty_stalej_sad")]
        public virtual double? ZwrotOplatyStalejSad
        {
			get { return zwrotOplatyStalejSad; }
			set { zwrotOplatyStalejSad = value; }
		}
        /// <summary>
        /// ProcentProwizji
        /// </summary>
        [ColumnName("procent_prowizji")]
        public virtual int ProcentProwizji
        {
			// As a non-nullable int, this property cannot express a missing value. A fresh
			// instance reads 0 because the constructor assigns it.
			get { return procentProwizji; }
			set { procentProwizji = value; }
		}
        /// <summary>
        /// Prowizja
        /// </summary>
        [ColumnName("prowizja")]
        public virtual double Prowizja
        {
			get { return prowizja; }
			set { prowizja = value; }
		}
        /// <summary>
        /// CzyGotowka
        /// </summary>
        [ColumnName("czy_gotowka")]
        public virtual bool CzyGotowka
        {
			get { return czyGotowka; }
			set { czyGotowka = value; }
		}
        /// <summary>
        /// ZaliczkaCel
        /// </summary>
        [ColumnName("zaliczka_cel")]
        public virtual short ZaliczkaCel
        {
			get { return zaliczkaCel; }
			set { zaliczkaCel = value; }
		}
        /// <summary>
        /// Inicjalna_zaliczka
        /// </summary>
        [ColumnName("inicjalna_zaliczka")]
        public virtual bool InicjalnaZaliczka
        {
			get { return inicjalnaZaliczka; }
			set { inicjalnaZaliczka = value; }
		}
        /// <summary>
        /// NaOplateZVatWiZagr
        /// </summary>
        [ColumnName("na_oplate_z_vat_wi_zagr")]
        public virtual bool NaOplateZVatWiZagr
        {
			get { return naOplateZVatWiZagr; }
			set { naOplateZVatWiZagr = value; }
		}
        /// <summary>
        /// IdKsiegaPienieznaPierwotna
        /// </summary>
        [ColumnName("usun_id_ksiega_pieniezna_pierwotna")]
        public virtual int IdKsiegaPienieznaPierwotna
        {
			// The column name carries a prefix that the property name lacks. Renaming the property
			// leaves the mapping intact; changing the ColumnName string moves it to another
			// column.
			get { return idKsiegaPienieznaPierwotna; }
			set { idKsiegaPienieznaPierwotna = value; }
		}
        /// <summary>
        /// CzyPlanPodzialu
        /// </summary>
        [ColumnName("czy_plan_podzialu")]
        public virtual bool CzyPlanPodzialu
        {
			get { return czyPlanPodzialu; }
			set { czyPlanPodzialu = value; }
		}
        /// <summary>
        /// WplataPlanPodzialu
        /// </summary>
        [ColumnName("wplata_plan_podzialu")]
        public virtual double WplataPlanPodzialu
        {
			get { return wplataPlanPodzialu; }
			set { wplataPlanPodzialu = value; }
		}
        /// <summary>
        /// RozlStornoNr
        /// </summary>
        [ColumnName("rozl_storno_nr")]
        public virtual int RozlStornoNr
        {
			get { return rozlStornoNr; }
			set { rozlStornoNr = value; }
		}
        /// <summary>
        /// RozlStornoRok
        /// </summary>
        [ColumnName("rozl_storno_rok")]
        public virtual short RozlStornoRok
        {
			get { return rozlStornoRok; }
			set { rozlStornoRok = value; }
		}
        /// <summary>
        /// WplataZArt31
        /// </summary>
        [ColumnName("wplata_z_art31")]
        public virtual bool? WplataZArt31
        {
			// One of only two nullable value-type members among the late, mostly non-nullable
			// group. The constructor does not touch it, so it starts as null.
			get { return wplataZArt31; }
			set { wplataZArt31 = value; }
		}
        /// <summary>
        /// id_modyfikowal
        /// </summary>
        [ColumnName("id_modyfikowal")]
        public virtual int? IdModyfikowal
        {
			// Nullable like WplataZArt31, so it also starts as null on a new instance.
			get { return idModyfikowal; }
			set { idModyfikowal = value; }
		}
        /// <summary>
        /// IdKsiegaPienieznaZwrot
        /// </summary>
        [ColumnName("usun_id_ksiega_pieniezna_zwrot")]
        public virtual int IdKsiegaPienieznaZwrot
        {
			// As with IdKsiegaPienieznaPierwotna, the column name has a prefix the property name
			// lacks, so only the attribute string decides which column is used.
			get { return idKsiegaPienieznaZwrot; }
			set { idKsiegaPienieznaZwrot = value; }
		}
        /// <summary>
        /// Uwagi
        /// </summary>
        [ColumnName("uwagi")]
        public virtual string Uwagi
        {
			get { return uwagi; }
			set { uwagi = value; }
		}
        /// <summary>
        /// IdKwitElektroniczny
        /// </summary>
        [ColumnName("id_kwit_elektroniczny")]
        public virtual int IdKwitElektroniczny
        {
			get { return idKwitElektroniczny; }
			// Plain int with no nullable form, so "unset" shows as the 0 that the constructor
			// assigns.
			set { idKwitElektroniczny = value; }
		}

        /// <summary>
        /// Converts KtoWplaca to EKtoWplacaKK. The pattern `is { } wplacajacyInt` matches only when
        /// KtoWplaca has a value, and binds the unwrapped int. Enum.IsDefined then requires that
        /// int to equal a declared member exactly. Trace: KtoWplaca = null gives Inne; a number
        /// matching a declared member is cast straight through; any other number, such as one past
        /// the last member, also gives Inne. A caller therefore cannot tell null, an unknown code
        /// and a stored Inne apart from the result alone.
        /// </summary>
        public EKtoWplacaKK GetRodzajWplacajacego() =>
			KtoWplaca is { } wplacajacyInt && System.Enum.IsDefined(typeof(EKtoWplacaKK), wplacajacyInt)
				? (EKtoWplacaKK)wplacajacyInt
				: EKtoWplacaKK.Inne;
        
        /// <summary>
        /// Sets every non-nullable member declared after the nullable block, and only those, to 0
        /// or false. Each value equals the field's C# default, so a fresh instance reads 0 or false
        /// for these rather than null. The assignments go through the virtual setters, so a derived
        /// type that overrides one of them runs its override during construction, before its own
        /// constructor body.
        /// </summary>
        public KsiegaPieniezna()
        {
			ProcentProwizji = 0;
			Prowizja = 0;
			CzyGotowka = false;
			ZaliczkaCel = 0;
			InicjalnaZaliczka = false;
			NaOplateZVatWiZagr = false;
			// IdKsiegaPienieznaPierwotna, and IdKsiegaPienieznaZwrot below, are plain ints that
			// start at 0. A caller testing them for being unset compares with 0, since they can
			// never be null.
			IdKsiegaPienieznaPierwotna = 0;
			CzyPlanPodzialu = false;
			WplataPlanPodzialu = 0;
			RozlStornoNr = 0;
			// RozlStornoNr and RozlStornoRok start at 0 together, so 0 in both is the fresh state
			// for this pair.
			RozlStornoRok = 0;
			IdKsiegaPienieznaZwrot = 0;
			IdKwitElektroniczny = 0;
		}
    }
}
