/*
 * Collects the results of a name-fixing run and renders them as a plain-text report. Code in this
 * assembly fills the three lists, then ToString groups the FixerResult entries by Type and Status
 * and prints one section for each non-empty group. It then prints sections for the two
 * ledger-entry lists. Calling ToString replaces any null list with an empty one, so the lists are
 * non-null afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO
{
    public class KKKspPortaIssuesDetectorResult
    {
        /// <summary>
        /// The constructor and the setters are internal, so only code in this assembly can create
        /// and fill the result; outside callers can only read it.
        /// </summary>
        internal KKKspPortaIssuesDetectorResult()
        {
        }

        /// <summary>
        /// Entries are sorted below by Type (Ksp or Porta) and Status. An entry whose Type or
        /// Status matches none of the compared values still makes the list non-empty, but it
        /// appears in no section.
        /// </summary>
        public List<FixerResult> KspPortaIssues { get; internal set; }
        public List<FixerPOCO_KsiegaPienieznaWithRozksiegowanie> Rozksiegowania { get; internal set; }
        public List<FixerPOCO_KsiegaPienieznaWithRozksiegowanie> PozycjeStornowane { get; internal set; }

        public override string ToString()
        {
            if (KspPortaIssues == null)
                KspPortaIssues = new List<FixerResult>();
            if (Rozksiegowania == null)
                Rozksiegowania = new List<FixerPOCO_KsiegaPienieznaWithRozksiegowanie>();
            if (PozycjeStornowane == null)
                PozycjeStornowane = new List<FixerPOCO_KsiegaPienieznaWithRozksiegowanie>();

            // Only when all three lists are empty does the method return this one-line message,
            // without the leading blank line and trailing separators of the full report.
            if (KspPortaIssues.Count == 0 && Rozksiegowania.Count == 0 && PozycjeStornowane.Count == 0)
                return "Fixer KKKspPortaIssuesDetector nie znalazl zadnych wpisow do poprawy";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine("im_i_nazwisko bedzie listowac wszystkie poprawione wpisy");
            // ksp and porta stay deferred queries, so each of the eight ToList calls below
            // re-filters KspPortaIssues. The resulting lists are snapshots taken at this point.
            var ksp = KspPortaIssues.Where(x => x.Type == FixerResult.EType.Ksp);
            var porta = KspPortaIssues.Where(x => x.Type == FixerResult.EType.Porta);
            // The eight buckets are 2 types × 4 statuses, printed Ksp first, then Porta. For
            // example, entries (Ksp, FixedWpis), (Porta, FixedWpis) and (Ksp,
            // NiezidentyfikowanyWpis) land one each in cnrt2, cnrt6 and cnrt1, and print in the
            // order cnrt1, cnrt2, cnrt6.
            var cnrt1 = ksp.Where(x => x.Status == FixerResult.EStatus.NiezidentyfikowanyWpis).ToList();
            var cnrt2 = ksp.Where(x => x.Status == FixerResult.EStatus.FixedWpis).ToList();
            var cnrt3 = ksp.Where(x => x.Status == FixerResult.EStatus.WpisKspZWplataSaduKtoregoNieMaWSprawie).ToList();
            var cnrt4 = ksp.Where(x => x.Status == FixerResult.EStatus.OsobaUsunietaZeSprawy).ToList();
            var cnrt5 = porta.Where(x => x.Status == FixerResult.EStatus.NiezidentyfikowanyWpis).ToList();
            var cnrt6 = porta.Where(x => x.Status == FixerResult.EStatus.FixedWpis).ToList();
            var cnrt7 = porta.Where(x => x.Status == FixerResult.EStatus.WpisKspZWplataSaduKtoregoNieMaWSprawie).ToList();
            var cnrt8 = porta.Where(x => x.Status == FixerResult.EStatus.OsobaUsunietaZeSprawy).ToList();
            // Each section is written only when its bucket is non-empty, and it ends with a dashed
            // separator line.
            if (cnrt1.Count > 0)
            {
                sb.AppendLine("Wpisy KSP niezidentyfikowane - nie znaleziono pasujacej im_i_nazwisko w Ixnoria");
                foreach (var item in cnrt1)
                {
                    // Unidentified entries print only the old name and ID; every other status
                    // prints the old name, an arrow and NewImieNazwisko.
                    sb.AppendLine($"im_i_nazwisko = {item.OldImieNazwisko} CATOBEID = {item.ID}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if (cnrt2.Count>0)
            {
                sb.AppendLine("Wpisy KSP zfixowane - nazwa im_i_nazwisko poprawiona na prawidlowa");
                foreach (var item in cnrt2)
                {
                    sb.AppendLine($"im_i_nazwisko = {item.OldImieNazwisko} -> PoprawionoNa = {item.NewImieNazwisko} CATOBEID = {item.ID}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if (cnrt3.Count>0)
            {
                sb.AppendLine("Wpisy KSP z wplata sadu - nie dokonczone");
                foreach (var item in cnrt3)
                {
                    sb.AppendLine($"im_i_nazwisko = {item.OldImieNazwisko} -> PoprawionoNa = {item.NewImieNazwisko} CATOBEID = {item.ID}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if (cnrt4.Count>0)
            {
                sb.AppendLine("Wpisy KSP z usunieta osoba ze sprawy - nie dokonczone");
                foreach (var item in cnrt4)
                {
                    sb.AppendLine($"im_i_nazwisko = {item.OldImieNazwisko} -> PoprawionoNa = {item.NewImieNazwisko} CATOBEID = {item.ID}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if (cnrt5.Count>0)
            {
                sb.AppendLine("Wpisy z Porty niezidentyfikowane - nie znaleziono pasujacej im_i_nazwisko w Ixnoria");
                foreach (var item in cnrt5)
                {
                    sb.AppendLine($"im_i_nazwisko = {item.OldImieNazwisko} CATOBEID = {item.ID}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if (cnrt6.Count>0)
            {
                sb.AppendLine("Wpisy z Porty zfixowane - nazwa im_i_nazwisko poprawiona na prawidlowa");
                foreach (var item in cnrt6)
                {
                    sb.AppendLine($"im_i_nazwisko = {item.OldImieNazwisko} -> PoprawionoNa = {item.NewImieNazwisko} CATOBEID = {item.ID}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if (cnrt7.Count>0)
            {
                sb.AppendLine("Wpisy z Porty z wplata sadu - nie dokonczone");
                foreach (var item in cnrt7)
                {
                    sb.AppendLine($"im_i_nazwisko = {item.OldImieNazwisko} -> PoprawionoNa = {item.NewImieNazwisko} CATOBEID = {item.ID}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if (cnrt8.Count > 0)
            {
                sb.AppendLine("Wpisy z Porty z usunieta osoba ze sprawy - nie dokonczone");
                foreach (var item in cnrt8)
                {
                    sb.AppendLine($"im_i_nazwisko = {item.OldImieNazwisko} -> PoprawionoNa = {item.NewImieNazwisko} CATOBEID = {item.ID}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if(Rozksiegowania.Count > 0)
            {
                sb.AppendLine("Pozycje księgi piniezynej rozksięgowane");
                foreach(var roz in Rozksiegowania)
                {
                    var rrt = roz.RozksiegowanaPozycja_Truly;
                    // When RozksiegowanaPozycja_Truly is null, the fallback text takes its place.
                    // For example, Tresc_operacji "Wplata" with Id 5 and no counterpart prints
                    // "Wplata, Id=5:Rozksięgowanie nie zostało odnalezione już".
                    var rrtstr = rrt != null ? $":{rrt.Tresc_operacji}, Id={rrt.ID_ksiega_pieniezna}" : ":Rozksięgowanie nie zostało odnalezione już";
                    sb.AppendLine($"{roz.Tresc_operacji}, Id={roz.ID_ksiega_pieniezna}{rrtstr}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            if(PozycjeStornowane.Count > 0)
            {
                sb.AppendLine("Pozycje księgi piniezynej stornowane");
                foreach (var roz in PozycjeStornowane)
                {
                    // Stornowane entries use the same line format and the same
                    // RozksiegowanaPozycja_Truly lookup as the section above.
                    var rrt = roz.RozksiegowanaPozycja_Truly;
                    var rrtstr = rrt != null ? $":{rrt.Tresc_operacji}, Id={rrt.ID_ksiega_pieniezna}" : ":Rozksięgowanie nie zostało odnalezione już";
                    sb.AppendLine($"{roz.Tresc_operacji}, Id={roz.ID_ksiega_pieniezna}{rrtstr}");
                }
                sb.AppendLine("-------------------------------------------------------------------");
            }
            // This separator is appended unconditionally, so after a printed section the report
            // ends with two dashed lines and a blank line.
            sb.AppendLine("-------------------------------------------------------------------");
            sb.AppendLine();
            return sb.ToString();
        }
    }
}
