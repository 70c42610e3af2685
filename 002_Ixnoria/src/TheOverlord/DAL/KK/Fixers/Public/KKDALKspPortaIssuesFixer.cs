/*
 * Applies the problems found by KKDALKspPortaIssuesDetector to a case's loaded ledger entries and
 * E-Porta records. The detector's result is matched back to those entities by ID and written onto
 * them in place: reversal markings, storno flags, and corrected payer names and person IDs. The
 * case must already have its debtor, creditor, ledger and personal-data-history collections
 * loaded. The collection overload runs the single-case fix for each case and logs any failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public
{
    public class KKDALKspPortaIssuesFixer : ILoggable
    {
        /// <summary>
        /// Created on first use and then reused for every case this fixer handles.
        /// </summary>
        private readonly Lazy<KKDALKspPortaIssuesDetector> _issuesDetector = new Lazy<KKDALKspPortaIssuesDetector>();

        /// <summary>
        /// Materialises the input once, then fixes each case in turn. An exception from one case is
        /// logged with its signature and ID, and the loop moves on to the next case.
        /// </summary>
        public void Fix(IEnumerable<Sprawy>? sprawy, bool generateLog = true)
        {
            if (sprawy is null) return;

            var sprawyArray = sprawy.ToArray();

            foreach (var sprawa in sprawyArray)
            {
                try
                {
                    Fix(sprawa, generateLog);
                }
                catch (Exception ex)
                {
                    this.LogError($"Wystąpił błąd podczas naprawy sprawy sygnatury {sprawa.GetSygnatura()}, {sprawa.ID}", ex);
                }
            }
        }

        /// <summary>
        /// Changes only entities already attached to the case. A null case, or a case missing any
        /// of the four required collections, is left untouched. That second message is logged even
        /// when generateLog is false.
        /// </summary>
        public void Fix(Sprawy? sprawa, bool generateLog = true)
        {
            if (sprawa is null) return;

            var syg = sprawa.GetSygnatura().ToString();

            if (generateLog) this.Log($"Wykrywanie problemów na E-Porcie / w KSP dla sprawy sygnatury: {syg}");

            // PortaNavigation is not checked here and may be null. The detector receives it as is,
            // and the Porta step below skips it when it is null.
            if (sprawa.DluznicyNavigation == null || sprawa.WierzycieleNavigation == null || sprawa.KsiegiPieniezneNavigation == null 
                || sprawa.HistoriaZmianDanychOsobowychNavigation == null)
            {
                this.Log($"Nie wykryto problemu z E-Porta / KSP dla sprawy sygnatury: {syg}, ponieważ przekazana sprwa nie posiada weyznaczonych cech nawigacyjnych. Najpierw dociągnij te dane do sprawy.");
                return;
            }

            var result = _issuesDetector.Value.Detect(sprawa.DluznicyNavigation, sprawa.WierzycieleNavigation, sprawa.KsiegiPieniezneNavigation, sprawa.PortaNavigation, sprawa.HistoriaZmianDanychOsobowychNavigation);
            
            if (generateLog) this.LogWarning(result.ToString());

            // Joins on ledger ID. Each detector entry whose ID_ksiega_pieniezna equals a loaded
            // entry's ID yields one pair. If an ID appears more than once, each matching pair is
            // processed.
            var joinedRozksiegowania = result.Rozksiegowania.Join(sprawa.KsiegiPieniezneNavigation, k => k.ID_ksiega_pieniezna, k => k.ID, (processed, raw) => (processed, raw));
            foreach (var pair in joinedRozksiegowania)
            {
                pair.Item2.KtoWplacaProcessed = EKtoWplacaKK.Rozksiegowanie;
                pair.Item2.IsRozksiegowanie = true;
                pair.Item2.TypRozksiegowania = pair.Item1.TypRozksiegowania;

                if (pair.Item1.RozksiegowanaPozycja_Truly != null)
                {
                    // Looks up the detector's target entry among the case's own ledger entries, so
                    // the reference stored below points at a tracked entity. First throws if that
                    // ID is absent, which the collection overload logs.
                    var rozksiegPozID = sprawa.KsiegiPieniezneNavigation.First(x => x.ID == pair.Item1.RozksiegowanaPozycja_Truly!.ID_ksiega_pieniezna).ID;
                    pair.Item2.RozksiegowanaPozycja_Truly = sprawa.KsiegiPieniezneNavigation.First(x => x.ID == rozksiegPozID);
                    pair.Item2.IdRozksiegowanaPozycja_Truly = pair.Item2.RozksiegowanaPozycja_Truly?.ID;
                }
            }

            var joinedStorno = result.PozycjeStornowane.Join(sprawa.KsiegiPieniezneNavigation, k => k.ID_ksiega_pieniezna, k => k.ID, (processed, raw) => (processed, raw));
            foreach (var pair in joinedStorno)
            {
                pair.Item2.IsPozycjaStornowana = true;
            }

            var kspPortaIssues = result.KspPortaIssues.Where(x => x.Type == FixerResult.EType.Ksp);
            var portaIssues = result.KspPortaIssues.Where(x => x.Type == FixerResult.EType.Porta);

            var joinedKspIssues = sprawa.KsiegiPieniezneNavigation.Join(kspPortaIssues, ksp => ksp.ID, issue => issue.ID, (ksp, issue) => (ksp, issue));
            foreach (var (ksp, issue) in joinedKspIssues)
            {
                // Unidentified entries only receive the flag. Their name and person ID are kept.
                if (issue.Status == FixerResult.EStatus.NiezidentyfikowanyWpis)
                {
                    ksp.NiezidentyfikowanyWpis = true;
                    continue;
                }

                ksp.TrescOperacji = issue.NewImieNazwisko;
                ksp.IdOsobaWplacajaca = issue.NewIdOsoby;
            }

            var joinedPortaIssues = sprawa.PortaNavigation?.Join(portaIssues, porta => porta.ID, issue => issue.ID, (porta, issue) => (porta, issue));
            if (joinedPortaIssues != null)
            foreach (var (porta, issue) in joinedPortaIssues)
            {
                if (issue.Status == FixerResult.EStatus.NiezidentyfikowanyWpis)
                {
                    porta.NiezidentyfikowanyWpis = true;
                    continue;
                }

                porta.OdbiorcaNazwa1 = issue.NewImieNazwisko;
                // The corrected name goes entirely into OdbiorcaNazwa1. The second name line is
                // cleared so no stale remainder of the old name is left.
                porta.OdbiorcaNazwa2 = string.Empty;
                porta.IdOsoba = issue.NewIdOsoby;
            }

            if (generateLog) this.Log($"Zakończono naprawę problemów na E-Porcie / w KSP dla sprawy sygnatury: {syg}");
        }
    }
}
