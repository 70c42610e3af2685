/*
 * Represents a processed ZUS PDF response that could not be classified. It keeps the type it may
 * have been, the case reference, the debtor's name and the letter date, and reports a fixed type
 * and activity name.
 */
using System;
using Ixnoria.Domain.Zus;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public sealed class NierozpoznanaOdpowiedz : ProcessedPdf, INierozpoznanaOdpowiedz
    {
        public EOdpowiedzZusType? AllegedType { get; set; }

        public string SygnaturaSprawy { get; set; }

        public string ImieNazwiskoDluznika { get; set; }

        public DateTime? DataPisma { get; set; }

        protected override EOdpowiedzZusType GetZusPdfType()
            => EOdpowiedzZusType.NierozpoznanaOdpowiedz;

        protected override string GetNazwaCzynnosci() => "Nierozpoznana odpowiedź";
    }
}
