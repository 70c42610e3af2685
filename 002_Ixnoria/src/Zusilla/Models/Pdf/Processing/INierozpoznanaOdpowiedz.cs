/*
 * An IProcessedPdf whose AllegedType and DataPisma are both nullable, unlike the non-null
 * DataPisma on IProcessedOdpowiedz.
 */
using Ixnoria.Domain.Zus;
using System;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface INierozpoznanaOdpowiedz : IProcessedPdf
    {
        EOdpowiedzZusType? AllegedType { get; }

        string SygnaturaSprawy { get; }
        string ImieNazwiskoDluznika { get; }

        DateTime? DataPisma { get; }
    }
}
