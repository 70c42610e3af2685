/*
 * Extends ProcessedPdf with the fields of a Rachunek PDF and tracks payment through
 * IdKsiegiPienieznejThirdParty: MarkAsOplacony sets it, MarkAsNieplacony clears it, and IsOplacony
 * reports whether it is set. GetNazwaCzynnosci builds the description, preferring
 * PrzetworzonaNazwaZUS over ZczytanaNazwaZUS unless it is blank.
 */
using System;
using Ixnoria.Domain.Zus;
using Ixnoria.Zusilla.Models.DluznicyInfo;

namespace Ixnoria.Zusilla.Models.Pdf.Processing;

[Serializable]
public sealed class ProcessedRachunek : ProcessedPdf, IProcessedRachunek
{
    public Guid? OdpowiedzId { get; set; }
    /// <summary>
    /// The null! initialiser only quiets nullability warnings; the property still starts out null
    /// until assigned.
    /// </summary>
    public string NrRachunku { get; set; } = null!;
    public DateTime DataWystawieniaRachunku { get; set; }
    public string SygnaturaZUS { get; set; }
    public string SygnaturaSprawy { get; set; }
    public DateTime? DataWniosku { get; set; }
    public string ImieNazwiskoDluznika { get; set; }
    public int IloscTowaru { get; set; }
    public decimal CenaJednostkowa { get; set; }
    public decimal Wartosc { get; set; }
    public decimal DoZaplaty { get; set; }
    public DateTime TerminZaplaty { get; set; }
    public string RachunekBankowy { get; set; }
    public string Uwagi { get; set; }
    public string NipNabywcy { get; set; }
    public string NipSprzedawcy { get; set; }
    public string ZczytanaNazwaZUS { get; set; }
    public string PrzetworzonaNazwaZUS { get; set; }
    public int? IdKsiegiPienieznejThirdParty { get; set; }
    public DluznikSimpleInfo AssociatedDluznik { get; set; }
    /// <summary>
    /// Exposes the concrete DluznikSimpleInfo through the interface as IDluznikSimpleInfo.
    /// </summary>
    IDluznikSimpleInfo? IProcessedRachunek.AssociatedDluznik => AssociatedDluznik;

    public void ApplyPrzetworzonaNazwaZUS(string nazwaZUS)
    {
        PrzetworzonaNazwaZUS = nazwaZUS;
    }
 
    public void MarkAsOplacony(int idKsiegiPienieznejThirdParty)
    {
        IdKsiegiPienieznejThirdParty = idKsiegiPienieznejThirdParty;
    }

    public void MarkAsNieplacony()
    {
        IdKsiegiPienieznejThirdParty = null;
    }

    /// <summary>
    /// Payment state has no separate flag; it is inferred solely from whether the id is set.
    /// </summary>
    public bool IsOplacony() => IdKsiegiPienieznejThirdParty is not null;

    protected override EOdpowiedzZusType GetZusPdfType() => EOdpowiedzZusType.Rachunek;
    /// <summary>
    /// "0.00" rounds to two places without grouping, e.g. 1234.567 becomes "1234.57"; a
    /// comma-decimal culture yields "1234,57", which Replace turns into "1234.57". The split " zł
    /// d" + "o dnia" reads as " zł do dnia". A blank PrzetworzonaNazwaZUS falls back to
    /// ZczytanaNazwaZUS.
    /// </summary>
    protected override string GetNazwaCzynnosci() => "Rachunek - Do zapłaty " + DoZaplaty.ToString("0.00").Replace(",", ".") +
                                                     " zł d" + string.Format("o dnia {0:dd-MM-yyyy}", TerminZaplaty) + " na rachunek bankowy: " + RachunekBankowy +
                                                     " \r\n" + (string.IsNullOrWhiteSpace(PrzetworzonaNazwaZUS) ? ZczytanaNazwaZUS : PrzetworzonaNazwaZUS) + " Sygnatura sprawy: " + SygnaturaZUS +
                                                     ". Opłacony: " + (IsOplacony() ? "Tak" : "Nie");

    /// <summary>
    /// Stores a new DluznikSimpleInfo built from the argument instead of keeping the passed object
    /// itself.
    /// </summary>
    public void AssignDluznik(IDluznikSimpleInfo dluznik)
    {
        AssociatedDluznik = new DluznikSimpleInfo(dluznik);
    }
}
