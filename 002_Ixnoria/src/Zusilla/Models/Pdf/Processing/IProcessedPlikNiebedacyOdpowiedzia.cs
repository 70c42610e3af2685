/*
 * An IProcessedPdf with a nullable DataWplywu, Dluznik name and identifiers, and Sprawa fields.
 * Unlike IProcessedOdpowiedz, it carries a collection of SygnaturySprawy rather than one.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IProcessedPlikNiebedacyOdpowiedzia : IProcessedPdf
    {
        DateTime? DataWplywu { get; }
        string ImieNazwiskoDluznika { get; }
        string NipDluznika { get; }
        string PeselDluznika { get; }
        string RegonDluznika { get; }

        string RodzajSprawy { get; }
        IReadOnlyCollection<string> SygnaturySprawy { get; }
        string TypZawiadomienia { get; }
        string ZnakSprawy { get; }
    }
}
