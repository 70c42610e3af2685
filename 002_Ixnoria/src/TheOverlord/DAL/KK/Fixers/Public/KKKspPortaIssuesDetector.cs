/*
 * Runs the rozksiegowania detector over the case's cash ledger entries first. Its analysed output,
 * rather than the raw entries, then goes to the porta error detector together with persons, porta
 * data and change history. The entries flagged as rozksiegowanie or as storno positions are
 * attached to that detector's result. The shorter overload takes the same path with the porta
 * inputs set to null.
 */
using Ixnoria.TheOverlord.DAL.KK.Fixers.Internal;
using Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public
{
    public class KKKspPortaIssuesDetector
    {
        readonly KKKspRozksiegowaniaDetector _kspRozksiegowaniaDetector;
        readonly KKKspPortaErrorDetector _kspPortaErrorDetector;

        public KKKspPortaIssuesDetector()
        {
            _kspRozksiegowaniaDetector = new KKKspRozksiegowaniaDetector();
            _kspPortaErrorDetector= new KKKspPortaErrorDetector();
        }

        public KKKspPortaIssuesDetectorResult Detect(IEnumerable<FixerPOCO_DluzWierz> osobyInSprawa, IEnumerable<FixerPOCO_KsiegaPieniezna> allKspInSprawa, IEnumerable<FixerPOCO_OsobaInKsp> osobyInKsp, IEnumerable<FixerPOCO_Porta> allPortaInSprawa, IEnumerable<FixerPOCO_OsobaInPorta> osobyInPorta, IEnumerable<FixerPOCO_HistoriaZmian> historiaZmianDanychInSprawa)
        {
            // Must run before the error detector, because that detector receives this output
            // instead of the raw ledger entries.
            var allKsp = _kspRozksiegowaniaDetector.Detect(allKspInSprawa);
            var bledy = _kspPortaErrorDetector.Detect(osobyInSprawa, allKsp, osobyInKsp, allPortaInSprawa, osobyInPorta, historiaZmianDanychInSprawa);

            // Both lists are filtered from the same analysed entries the error detector received,
            // and they replace whatever these properties held.
            bledy.Rozksiegowania = allKsp.Where(x => x.IsRozksiegowanie).ToList();
            bledy.PozycjeStornowane = allKsp.Where(x => x.IsPozycjaStornowana).ToList();
            return bledy;
        }

        public KKKspPortaIssuesDetectorResult Detect(IEnumerable<FixerPOCO_DluzWierz> osobyInSprawa, IEnumerable<FixerPOCO_KsiegaPieniezna> allKspInSprawa, IEnumerable<FixerPOCO_OsobaInKsp> osobyInKsp, IEnumerable<FixerPOCO_HistoriaZmian> historiaZmianDanychInSprawa)
        {
            // Porta collections are passed as null, not as empty sequences.
            var bledy = Detect(osobyInSprawa, allKspInSprawa, osobyInKsp, null, null, historiaZmianDanychInSprawa);
            return bledy;
        }
    }
}
