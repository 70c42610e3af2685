/*
 * Two serializable records carry bank details and Zus details in settable properties. Each has an
 * empty constructor and a copy constructor that reads every property from any implementation of
 * its interface. Because they are records, two instances compare equal when all their properties
 * match.
 */
using System;
using System.Xml.Serialization;

namespace Ixnoria.Zusilla.Models.ZusInfo;

[Serializable]
public record BankInfo : IBankInfo
{
    /// <summary>
    /// An empty instance leaves every string null, and serializers such as XmlSerializer need this
    /// parameterless constructor to create it.
    /// </summary>
    public BankInfo()
    {
    }

    /// <summary>
    /// Copies all nine properties by plain assignment. A null info throws NullReferenceException at
    /// the first read.
    /// </summary>
    public BankInfo(IBankInfo info)
    {
        NrRozliczeniowy = info.NrRozliczeniowy;
        NazwaBanku140ZnakowNazwa1 = info.NazwaBanku140ZnakowNazwa1;
        NazwaJednostkiRozliczBanku141ZnakowNazwa2 = info.NazwaJednostkiRozliczBanku141ZnakowNazwa2;
        Ulica = info.Ulica;
        Budynek = info.Budynek;
        Lokal = info.Lokal;
        Miejscowosc = info.Miejscowosc;
        Kod = info.Kod;
        Poczta = info.Poczta;
    }
    public string NrRozliczeniowy { get; set; }
    public string NazwaBanku140ZnakowNazwa1 { get; set; }
    public string NazwaJednostkiRozliczBanku141ZnakowNazwa2 { get; set; }
    public string Ulica { get; set; }
    public string Budynek { get; set; }
    public string Lokal { get; set; }
    public string Miejscowosc { get; set; }
    public string Kod { get; set; }
    public string Poczta { get; set; }
}

[Serializable]
public record ZusInfo : IZusInfo
{
    /// <summary>
    /// Until they are set, the strings stay null and the int codes stay zero.
    /// </summary>
    public ZusInfo()
    {
    }

    /// <summary>
    /// Copies all sixteen properties, including the int codes, from any IZusInfo. A null argument
    /// throws NullReferenceException.
    /// </summary>
    public ZusInfo(IZusInfo info)
    {
        NrZus = info.NrZus;
        Nazwa = info.Nazwa;
        KodPocztowy = info.KodPocztowy;
        Miejscowosc = info.Miejscowosc;
        Ulica = info.Ulica;
        NumerBudynku = info.NumerBudynku;
        Skrot = info.Skrot;
        OdeslanieDoOddzialuLubInspektoratu = info.OdeslanieDoOddzialuLubInspektoratu;
        SkrotPedziszczak = info.SkrotPedziszczak;
        KodUrzedu = info.KodUrzedu;
        Nip = info.Nip;
        Regon = info.Regon;
        OdeslanieDoOddzialu = info.OdeslanieDoOddzialu;
        Kierunkowy = info.Kierunkowy;
        Telefon = info.Telefon;
        NazwaWydzialu = info.NazwaWydzialu;
    }
    public int NrZus { get; set; }
    public string Nazwa { get; set; }
    public string KodPocztowy { get; set; }
    public string Miejscowosc { get; set; }
    public string Ulica { get; set; }
    public string NumerBudynku { get; set; }
    public string Skrot { get; set; }
    public int OdeslanieDoOddzialuLubInspektoratu { get; set; }
    public string SkrotPedziszczak { get; set; }
    public int KodUrzedu { get; set; }
    public string Nip { get; set; }
    public string Regon { get; set; }
    public int OdeslanieDoOddzialu { get; set; }
    public int Kierunkowy { get; set; }
    public string Telefon { get; set; }
    public string NazwaWydzialu { get; set; }
}
