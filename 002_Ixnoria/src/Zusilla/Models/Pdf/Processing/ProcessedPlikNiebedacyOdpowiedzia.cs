/*
 * Extends ProcessedPdf with case fields, a DataWplywu date and a SygnaturySprawy list, and
 * supplies the base class's type, description and validation hooks. IsZawiadomienie starts true
 * and drives both the description and Validate.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Domain.Zus;

namespace Ixnoria.Zusilla.Models.Pdf.Processing;

[Serializable]
public sealed class ProcessedPlikNiebedacyOdpowiedzia : ProcessedPdf, IProcessedPlikNiebedacyOdpowiedzia
{
    public string RodzajSprawy { get; set; }
    public DateTime? DataWplywu { get; set; }
    public string ZnakSprawy { get; set; }
    public List<string> SygnaturySprawy { get; set; }
    public string TypZawiadomienia { get; set; }
    public string ImieNazwiskoDluznika { get; set; }
    public string PeselDluznika { get; set; }
    public string NipDluznika { get; set; }
    public string RegonDluznika { get; set; }
    public bool IsZawiadomienie { get; set; } = true;
    /// <summary>
    /// Gives null when the list is null; otherwise a read-only wrapper over the same list, so later
    /// changes to it show through.
    /// </summary>
    IReadOnlyCollection<string> IProcessedPlikNiebedacyOdpowiedzia.SygnaturySprawy => SygnaturySprawy?.AsReadOnly();
    protected override EOdpowiedzZusType GetZusPdfType() => EOdpowiedzZusType.PlikNiebedacyOdpowiedzia;

    protected override string GetNazwaCzynnosci()
    {
        // When not set, only a NazwaPliku equal to "PlikNiebedacyOdpowiedzia" gives the fixed
        // label; any other name gives "Zawiadomienie".
        if (!IsZawiadomienie) return NazwaPliku == "PlikNiebedacyOdpowiedzia" ? "Plik niebędący odpowiedzią" : "Zawiadomienie";
        // Null fields join as empty text, so a null TypZawiadomienia leaves "Rodzaj pisma:  -
        // Sygnatura:".
        return "Zawiadomienie o wszczęciu egzekucji - sprawa " + RodzajSprawy + " - Rodzaj pisma: " +
               TypZawiadomienia + " - Sygnatura: " + ZnakSprawy;
    }
    protected override bool Validate()
    {
        // Validation passes only while IsZawiadomienie is true.
        if (!IsZawiadomienie) return false;

        return true;
    }
}
