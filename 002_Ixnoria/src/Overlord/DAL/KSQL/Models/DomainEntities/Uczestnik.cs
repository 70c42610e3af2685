/*
 * Uczestnik holds one record, tagged with the table name uczestnik and a column-name attribute on
 * each property, and implements the two database-entity interfaces from the core assembly.
 * Construction runs SetDefaults, so every new instance starts from the same baseline: most values
 * null, a few integer flags preset, Ident and IdZakl at -1 and Kraj set to POLSKA.
 * TruncateProperties is a separate step that a caller runs on its own. It cuts selected string
 * fields to fixed lengths and leaves every other property untouched. No state is shared beyond the
 * instance's own properties.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;


namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

/// <summary>
/// Every property is virtual, so a subclass can override any accessor. The mapping information sits
/// entirely in attributes, and the only logic in the class is defaulting and truncation.
/// </summary>
[TableName("uczestnik")]
public class Uczestnik : IDatabaseEntity, IDatabaseEntityWithIdentifiers
{
    /// <summary>
    /// Object initializers and property setters run after this constructor, so they override the
    /// defaults. For example, new Uczestnik { Kraj = null } really ends up with a null Kraj.
    /// </summary>
    public Uczestnik()
    {
        SetDefaults();
    }

    /// <summary>
    /// Maksymalna długość dla trzech pól nazwa_1, nazwa_2, nazwa_3
    /// Wartość 42 uwzględnia separatory i białe znaki.
    /// Znak nie 42 lecz Tab toteż uwzględniamy +2 na znaki biale które nie będą brane pod uwage
    /// </summary>
    public static int GetNazwa1or2or3MaxLength()
        => 42;



    /// <summary>
    /// Each listed string is cut to at most a fixed number of characters by keeping its leading
    /// part. Nothing is trimmed, padded or validated, so calling this twice gives the same result
    /// as calling it once. A null value stays null, because the lifted comparison null &gt; 25 is
    /// false. A string already within its limit is kept as it is. Properties not listed here, such
    /// as Kraj, AdresUwagi, Email2, EfakturyEmail or the identity-document fields, are never
    /// shortened.
    /// </summary>
    public void TruncateProperties()
    {
        // The one limit from GetNazwa1or2or3MaxLength, read into MaxNazwa3, applies to Nazwa1,
        // Nazwa2 and Nazwa3 alike. Changing that method therefore changes all three caps at once.
        int MaxNazwa3 = GetNazwa1or2or3MaxLength();
        // Example: a 30-character NazwaUczestnika becomes its first 25 characters, and a
        // 25-character one is kept whole. An empty string stays empty, since 0 is not above 25.
        NazwaUczestnika = NazwaUczestnika?.Length > 25
            ? NazwaUczestnika.Substring(0, 25) : NazwaUczestnika;
        // Example: with the limit of 42, a 50-character Nazwa1 keeps characters 0 through 41,
        // while a 42-character one is left as it is.
        Nazwa1 = Nazwa1?.Length > MaxNazwa3 ? Nazwa1.Substring(0, MaxNazwa3) : Nazwa1;
        Nazwa2 = Nazwa2?.Length > MaxNazwa3 ? Nazwa2.Substring(0, MaxNazwa3) : Nazwa2;
        Nazwa3 = Nazwa3?.Length > MaxNazwa3 ? Nazwa3.Substring(0, MaxNazwa3) : Nazwa3;
        Ulica = Ulica?.Length > 64 ? Ulica.Substring(0, 64) : Ulica;
        NrDomu = NrDomu?.Length > 10 ? NrDomu.Substring(0, 10) : NrDomu;
        NrMieszkania = NrMieszkania?.Length > 10 ? NrMieszkania.Substring(0, 10) : NrMieszkania;
        Miejscowosc = Miejscowosc?.Length > 32 ? Miejscowosc.Substring(0, 32) : Miejscowosc;
        KodPocztowy = KodPocztowy?.Length > 8 ? KodPocztowy.Substring(0, 8) : KodPocztowy;
        Poczta = Poczta?.Length > 32 ? Poczta.Substring(0, 32) : Poczta;
        Email = Email?.Length > 64 ? Email.Substring(0, 64) : Email;
        Www = Www?.Length > 64 ? Www.Substring(0, 64) : Www;
        Telefon = Telefon?.Length > 64 ? Telefon.Substring(0, 64) : Telefon;
        // Pesel, Regon and Nip are shortened by length alone. An over-long value simply loses its
        // trailing characters, and what remains is not checked for form.
        Pesel = Pesel?.Length > 11 ? Pesel.Substring(0, 11) : Pesel;
        Regon = Regon?.Length > 14 ? Regon.Substring(0, 14) : Regon;
        Nip = Nip?.Length > 10 ? Nip.Substring(0, 10) : Nip;
        Powiat = Powiat?.Length > 40 ? Powiat.Substring(0, 40) : Powiat;
        Wojewodztwo = Wojewodztwo?.Length > 20 ? Wojewodztwo.Substring(0, 20) : Wojewodztwo;
        Gmina = Gmina?.Length > 26 ? Gmina.Substring(0, 26) : Gmina;
    }

    /// <summary>
    /// This resets every mapped property to a fixed starting value, and it can be called again on a
    /// used instance to clear it. Each assignment goes through the virtual setter, so an overriding
    /// subclass setter also runs here, even during construction.
    /// </summary>
    public void SetDefaults()
    {
        // Ident and IdZakl, both non-nullable, start at -1 rather than their type default of 0.
        Ident = -1;
        IdPoprzednika = null;
        Synonim = null;
        NazwaUczestnika = null;
        AdresZastrzezony = 0;
        Nazwa1 = null;
        Nazwa2 = null;
        Nazwa3 = null;
        Ulica = null;
        NrDomu = null;
        NrMieszkania = null;
        Miejscowosc = null;
        KodPocztowy = null;
        Poczta = null;
        // Kraj is the one string property given a non-null default, the literal POLSKA. Every
        // other string property starts as null.
        Kraj = "POLSKA";
        AdresUwagi = null;
        Email = null;
        Www = null;
        Telefon = null;
        TypUczestnika = 1;
        // Several flags get non-null defaults even though their type allows null: Plec, Domyslny,
        // TypDokumentuTozsamosci and KodZagraniczny start at 0, and TypPlatnikaVat at 1.
        // TypUczestnika and PlatnikVat, which are non-nullable, also start at 1.
        Plec = 0;
        PlatnikVat = 1;
        ReprezentujeSkarbPanstwa = 0;
        WierzycielKms = 0;
        DWieKms = 0;
        Pesel = null;
        Regon = null;
        Nip = null;
        Rhb = null;
        Krs = null;
        SadRhb = null;
        DataWpisuRhb = null;
        DataRozpoczeciaDzialalnosci = null;
        DataPoczatkowa = null;
        DataKoncowa = null;
        DataUrodzenia = null;
        MiejsceUrodzenia = null;
        ImieOjca = null;
        ImieMatki = null;
        NazwiskoRodowe = null;
        NrDokumentuTozsamosci = null;
        WystawcaDokumentuTozsamosci = null;
        Domyslny = 0;
        Informacje = null;
        // DataZakl is the only non-nullable DateTime, so it cannot be cleared to null and takes
        // DateTime's default value instead. All other dates start as null.
        DataZakl = default(DateTime);
        DataMod = null;
        IdZakl = -1;
        IdMod = null;
        IdUs = null;
        Powiat = null;
        Wojewodztwo = null;
        Gmina = null;
        AktZgonu = null;
        IdZus = null;
        IdUm = null;
        NazwaUsc = null;
        ZrodloDanych = null;
        IdPolicji = null;
        OgnivoId = null;
        Email2 = null;
        TypDokumentuTozsamosci = 0;
        SchematSplat = null;
        Obywatelstwo = null;
        GuidPortal = null;
        Dzielnica = null;
        KodUrzedu = null;
        VcardId = null;
        OperatorPocztowy = null;
        TypListu = null;
        TypPlatnikaVat = 1;
        EfakturyZgoda = null;
        EfakturyEmail = null;
        FakturaZbiorcza = null;
        KodZagraniczny = 0;
        IdSadu = null;
        DataZawieszeniaDzialalnosci = null;
        DataZakonczeniaDzialalnosci = null;
        StanCywilny = null;
        WspolmalzonekPesel = null;
        WspolmalzonekImie = null;
        WspolmalzonekNazwisko = null;
        IdPaczkiPlid = null;
        ZgodaSms = null;
        Obcokrajowiec = null;
        ZgodaPrzekazywaniePism = null;
        Syndyk = null;
        NazwiskoPoprzednie = null;
        KodPi = null;
    }

    /// <summary>
    /// Ident is the only property marked PrimaryKey. As a non-nullable int it always holds a value,
    /// which is -1 after SetDefaults until it is assigned.
    /// </summary>
    [ColumnName("ident"), PrimaryKey] public virtual int Ident { get; set; }
    [ColumnName("id_poprzednika")] public virtual int? IdPoprzednika { get; set; }
    [ColumnName("synonim")] public virtual int? Synonim { get; set; }
    [ColumnName("nazwa_uczestnika")] public virtual string? NazwaUczestnika { get; set; }
    [ColumnName("adres_zastrzezony")] public virtual int AdresZastrzezony { get; set; }
    [ColumnName("nazwa_1")] public virtual string? Nazwa1 { get; set; }
    [ColumnName("nazwa_2")] public virtual string? Nazwa2 { get; set; }
    [ColumnName("nazwa_3")] public virtual string? Nazwa3 { get; set; }
    [ColumnName("ulica")] public virtual string? Ulica { get; set; }
    [ColumnName("nr_domu")] public virtual string? NrDomu { get; set; }
    [ColumnName("nr_mieszkania")] public virtual string? NrMieszkania { get; set; }
    [ColumnName("miejscowosc")] public virtual string? Miejscowosc { get; set; }
    [ColumnName("kod_pocztowy")] public virtual string? KodPocztowy { get; set; }
    [ColumnName("poczta")] public virtual string? Poczta { get; set; }
    [ColumnName("kraj")] public virtual string? Kraj { get; set; }
    [ColumnName("adres_uwagi")] public virtual string? AdresUwagi { get; set; }
    [ColumnName("email")] public virtual string? Email { get; set; }
    [ColumnName("www")] public virtual string? Www { get; set; }
    [ColumnName("telefon")] public virtual string? Telefon { get; set; }
    [ColumnName("typ_uczestnika")] public virtual int TypUczestnika { get; set; }
    [ColumnName("plec")] public virtual int? Plec { get; set; }
    [ColumnName("platnik_vat")] public virtual int PlatnikVat { get; set; }
    /// <summary>
    /// ReprezentujeSkarbPanstwa and WierzycielKms are declared as short while the other integer
    /// flags are int, so values assigned to them must fit the short range.
    /// </summary>
    [ColumnName("reprezentuje_skarb_panstwa")] public virtual short ReprezentujeSkarbPanstwa { get; set; }
    [ColumnName("wierzyciel_kms")] public virtual short WierzycielKms { get; set; }
    [ColumnName("d_wie_kms")] public virtual int DWieKms { get; set; }
    [ColumnName("pesel")] public virtual string? Pesel { get; set; }
    [ColumnName("regon")] public virtual string? Regon { get; set; }
    [ColumnName("nip")] public virtual string? Nip { get; set; }
    [ColumnName("rhb")] public virtual string? Rhb { get; set; }
    [ColumnName("krs")] public virtual int? Krs { get; set; }
    [ColumnName("sad_rhb")] public virtual string? SadRhb { get; set; }
    [ColumnName("data_wpisu_rhb")] public virtual DateTime? DataWpisuRhb { get; set; }

    [ColumnName("data_rozpoczecia_dzialalnosci")]
    public virtual DateTime? DataRozpoczeciaDzialalnosci { get; set; }

    [ColumnName("data_poczatkowa")] public virtual DateTime? DataPoczatkowa { get; set; }
    [ColumnName("data_koncowa")] public virtual DateTime? DataKoncowa { get; set; }
    [ColumnName("data_urodzenia")] public virtual DateTime? DataUrodzenia { get; set; }
    [ColumnName("miejsce_urodzenia")] public virtual string? MiejsceUrodzenia { get; set; }
    [ColumnName("imie_ojca")] public virtual string? ImieOjca { get; set; }
    [ColumnName("imie_matki")] public virtual string? ImieMatki { get; set; }
    [ColumnName("nazwisko_rodowe")] public virtual string? NazwiskoRodowe { get; set; }
    [ColumnName("nr_dokumentu_tozsamosci")] public virtual string? NrDokumentuTozsamosci { get; set; }

    [ColumnName("wystawca_dokumentu_tozsamosci")]
    public virtual string? WystawcaDokumentuTozsamosci { get; set; }

    [ColumnName("domyslny")] public virtual int? Domyslny { get; set; }
    [ColumnName("informacje")] public virtual string? Informacje { get; set; }
    [ColumnName("data_zakl")] public virtual DateTime DataZakl { get; set; }
    [ColumnName("data_mod")] public virtual DateTime? DataMod { get; set; }
    [ColumnName("id_zakl")] public virtual int IdZakl { get; set; }
    [ColumnName("id_mod")] public virtual int? IdMod { get; set; }
    [ColumnName("id_us")] public virtual int? IdUs { get; set; }
    [ColumnName("powiat")] public virtual string? Powiat { get; set; }
    [ColumnName("wojewodztwo")] public virtual string? Wojewodztwo { get; set; }
    [ColumnName("gmina")] public virtual string? Gmina { get; set; }
    /// <summary>
    /// From AktZgonu onward, TruncateProperties shortens no string property, so the lengths of
    /// these fields depend entirely on what callers assign.
    /// </summary>
    [ColumnName("akt_zgonu")] public virtual string? AktZgonu { get; set; }
    [ColumnName("id_zus")] public virtual int? IdZus { get; set; }
    [ColumnName("id_um")] public virtual int? IdUm { get; set; }
    [ColumnName("nazwa_usc")] public virtual string? NazwaUsc { get; set; }
    [ColumnName("zrodlo_danych")] public virtual string? ZrodloDanych { get; set; }
    [ColumnName("id_policji")] public virtual int? IdPolicji { get; set; }
    [ColumnName("ognivo_id")] public virtual string? OgnivoId { get; set; }
    [ColumnName("email_2")] public virtual string? Email2 { get; set; }

    [ColumnName("typ_dokumentu_tozsamosci")]
    public virtual int? TypDokumentuTozsamosci { get; set; }

    [ColumnName("schemat_splat")] public virtual int? SchematSplat { get; set; }
    [ColumnName("obywatelstwo")] public virtual string? Obywatelstwo { get; set; }
    [ColumnName("guid_portal")] public virtual string? GuidPortal { get; set; }
    [ColumnName("dzielnica")] public virtual string? Dzielnica { get; set; }
    [ColumnName("kod_urzedu")] public virtual string? KodUrzedu { get; set; }
    [ColumnName("vcard_id")] public virtual int? VcardId { get; set; }
    [ColumnName("operator_pocztowy")] public virtual int? OperatorPocztowy { get; set; }
    [ColumnName("typ_listu")] public virtual int? TypListu { get; set; }
    [ColumnName("typ_platnika_vat")] public virtual int? TypPlatnikaVat { get; set; }
    [ColumnName("efaktury_zgoda")] public virtual int? EfakturyZgoda { get; set; }
    [ColumnName("efaktury_email")] public virtual string? EfakturyEmail { get; set; }
    [ColumnName("faktura_zbiorcza")] public virtual int? FakturaZbiorcza { get; set; }
    [ColumnName("kod_zagraniczny")] public virtual int? KodZagraniczny { get; set; }
    [ColumnName("id_sadu")] public virtual int? IdSadu { get; set; }

    [ColumnName("data_zawieszenia_dzialalnosci")]
    public virtual DateTime? DataZawieszeniaDzialalnosci { get; set; }

    [ColumnName("data_zakonczenia_dzialalnosci")]
    public virtual DateTime? DataZakonczeniaDzialalnosci { get; set; }

    [ColumnName("stan_cywilny")] public virtual string? StanCywilny { get; set; }
    [ColumnName("wspolmalzonek_pesel")] public virtual string? WspolmalzonekPesel { get; set; }
    [ColumnName("wspolmalzonek_imie")] public virtual string? WspolmalzonekImie { get; set; }
    [ColumnName("wspolmalzonek_nazwisko")] public virtual string? WspolmalzonekNazwisko { get; set; }
    [ColumnName("id_paczki_plid")] public virtual int? IdPaczkiPlid { get; set; }
    /// <summary>
    /// The nullable int columns from ZgodaSms to Syndyk are left null by SetDefaults, so an unset
    /// value stays distinct from an explicit 0.
    /// </summary>
    [ColumnName("zgoda_sms")] public virtual int? ZgodaSms { get; set; }
    [ColumnName("obcokrajowiec")] public virtual int? Obcokrajowiec { get; set; }

    [ColumnName("zgoda_przekazywanie_pism")]
    public virtual int? ZgodaPrzekazywaniePism { get; set; }

    [ColumnName("syndyk")] public virtual int? Syndyk { get; set; }
    [ColumnName("nazwisko_poprzednie")] public virtual string? NazwiskoPoprzednie { get; set; }
    [ColumnName("kod_pi")] public virtual string? KodPi { get; set; }
}
