/*
 * Holds the data read from one response document: `ProcessedOdpowiedz` extends `ProcessedPdf`,
 * reports its type as `Odpowiedz`, and builds the activity name from the insurance codes of the
 * reporting persons. Debtor details and lists are plain settable properties. The
 * `IProcessedOdpowiedz` members expose them as read-only wrappers over the same lists. Third-party
 * case and debtor id pairs are added without duplicates, and a flag is set once the third-party
 * debtors are marked fixed. `ProcessedOdpowiedzOsobaZglaszajaca` carries one reporting person's
 * identifiers, insurance code data and address.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Domain.Zus;
using Ixnoria.Zusilla.Models.ThirdParty;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    [Serializable]
    public sealed class ProcessedOdpowiedz : ProcessedPdf, IProcessedOdpowiedz
    {
        /// <summary>
        /// Backs the base class's `Type` property, so every instance reports `Odpowiedz`.
        /// </summary>
        protected override EOdpowiedzZusType GetZusPdfType()
        {
            return EOdpowiedzZusType.Odpowiedz;
        }

        /// <summary>
        /// Runs on every read of the base `NazwaCzynnosci` property, so the text is rebuilt each
        /// time and a read can throw.
        /// </summary>
        protected override string GetNazwaCzynnosci()
        {
            // A null or empty list skips all code handling and yields the fixed text at the end.
            if (OsobyZglaszajace?.Count > 0)
            {
                // NAZWA CZYNNOŚCII
                StringBuilder builder = new StringBuilder("Zmiana danych ubezpieczonego:");

                // Each array takes one code part from every person, skipping null persons, missing
                // code data and null parts. List order and duplicates are kept.
                int[] lpKods = OsobyZglaszajace.Select(x => x?.KodUbezpiecznia?.Kod?.Kod1).Where(x => x is int).Select(x => x.Value).ToArray();
                int[] pensionKods = OsobyZglaszajace.Select(x => x?.KodUbezpiecznia?.Kod?.Kod2).Where(x => x is int).Select(x => x.Value).ToArray();
                int[] disabilityKods = OsobyZglaszajace.Select(x => x?.KodUbezpiecznia?.Kod?.Kod3).Where(x => x is int).Select(x => x.Value).ToArray();

                // The pension texts are added only when no first-part code lies in 2500–2599. The
                // three checks are independent and nothing separates the texts: pension codes
                // {1,2} append all three in turn, and {2} appends only the second.
                if (!lpKods.Any(x => x >= 2500 && x < 2600))
                {
                    if (pensionKods.Contains(1) && pensionKods.Contains(2))
                    {
                        builder.Append("Przejście z 1 na 2");
                    }
                    if (pensionKods.Contains(2))
                    {
                        builder.Append("Przejście z 2 na 1");
                    }
                    if (pensionKods.Contains(1))
                    {
                        builder.Append("Wyrejestrowanie");
                    }
                }

                foreach (int lpKod in lpKods)
                {
                    // A code's text comes from the first person carrying that code. A code that
                    // appears twice therefore appends the same text twice, each time followed by
                    // ';'.
                    string kodNazwa = OsobyZglaszajace.FirstOrDefault(x => lpKod == x?.KodUbezpiecznia?.Kod?.Kod1)?.KodUbezpiecznia?.Info?.Info1;

                    if (string.IsNullOrWhiteSpace(kodNazwa))
                    {
                        // One code without non-blank dictionary text aborts the whole name.
                        throw new InvalidOperationException($"Brak informacji słownikowej dla kodu {nameof(OsobyZglaszajace)}({lpKod})");
                    }

                    builder.Append(kodNazwa + ";");
                }

                // Also true when no pension code is present at all.
                if (!pensionKods.Any(x => x > 0))
                {
                    builder.Append("emerytalnego");
                }
                // Exactly one of the two disability texts is always appended. For example,
                // disability codes {0} or none give the "nie podlega" text.
                if (disabilityKods.Any(x => x > 0))
                {
                    builder.Append(" i rentowego");
                }
                else
                {
                    builder.Append(" ubezpieczony nie podlega składkom na ubezpieczenie rentowe");
                }

                return builder.ToString();
            }

            return "Zmiany w percepcji.";
        }

        public DateTime DataPisma { get; set; }

        public string SygnaturaZus { get; set; }

        public string SygnaturaSprawy { get; set; }

        public DateTime? DataWniosku { get; set; }

        public string ImieNazwiskoDluznika { get; set; }

        public string PeselDluznika { get; set; }

        public string NipDluznika { get; set; }

        public string RegonDluznika { get; set; }

        public string SeriaNumerDowoduOsobistego { get; set; }

        public DateTime? DataZgonu { get; set; }

        public string AdresZameldowania { get; set; }

        public string AdresZamieszkania { get; set; }

        public string AdresKorespondencji { get; set; }

        public List<string> NumeryTelefonow { get; set; }

        public List<string> NumeryRachunkow { get; set; }

        public List<ProcessedOdpowiedzOsobaZglaszajaca> OsobyZglaszajace { get; set; }

        /// <summary>
        /// Null until the first `AssignThirdPartyIdSprawyAndDluznika` call creates it, unless set
        /// directly.
        /// </summary>
        public List<IdSprawyAndDluznika> ThirdPartyIdSprawAndDluznikow { get; set; }

        public bool IsTrzeciodluznicyFixedThirdParty { get; set; }

        /// <summary>
        /// `AsReadOnly` wraps the same list without copying, so later additions show through. The
        /// view is null while the list is null.
        /// </summary>
        IReadOnlyCollection<string> IProcessedOdpowiedz.NumeryTelefonow =>
            NumeryTelefonow?.AsReadOnly();

        IReadOnlyCollection<string> IProcessedOdpowiedz.NumeryRachunkow =>
            NumeryRachunkow?.AsReadOnly();

        IReadOnlyCollection<IProcessedOdpowiedzOsobaZglaszajaca> IProcessedOdpowiedz.OsobyZglaszajace =>
            OsobyZglaszajace?.AsReadOnly();

        IReadOnlyCollection<IIdSprawyAndDluznika> IProcessedOdpowiedz.ThirdPartyIdSprawAndDluznikow =>
            ThirdPartyIdSprawAndDluznikow?.AsReadOnly();

        /// <summary>
        /// Records a case–debtor id pair. A pair matching on both ids leaves the list unchanged, so
        /// repeated calls are harmless.
        /// </summary>
        public void AssignThirdPartyIdSprawyAndDluznika(int idSprawy, int idDluznika)
        {
            if (ThirdPartyIdSprawAndDluznikow is null)
            {
                ThirdPartyIdSprawAndDluznikow = new List<IdSprawyAndDluznika>();
            }

            // prevent duplicates
            if (ThirdPartyIdSprawAndDluznikow.Any(x => x.IdSprawy == idSprawy && x.IdDluznika == idDluznika))
            {
                return;
            }

            ThirdPartyIdSprawAndDluznikow.Add(new IdSprawyAndDluznika
            {
                IdDluznika = idDluznika,
                IdSprawy = idSprawy
            });
        }

        /// <summary>
        /// One-way here: nothing in this class resets the flag except the public setter.
        /// </summary>
        public void MarkTrzeciodluznicyAsFixed()
        {
            IsTrzeciodluznicyFixedThirdParty = true;
        }
    }

    [Serializable]
    public sealed class ProcessedOdpowiedzOsobaZglaszajaca : IProcessedOdpowiedzOsobaZglaszajaca
    {
        public string PeselOsobyZglaszajacejDoUbezpieczenia { get; set; }

        public string NipOsobyZglaszajacejDoUbezpieczenia { get; set; }

        public string RegonOsobyZglaszajacejDoUbezpieczenia { get; set; }

        public KodUbezpieczeniaData KodUbezpiecznia { get; set; }

        public DateTime DataPoczatkowa { get; set; }

        public Adres Adres { get; set; }

        public string Nazwa { get; set; }

        IKodUbezpieczeniaData IProcessedOdpowiedzOsobaZglaszajaca.KodUbezpiecznia => this.KodUbezpiecznia;

        IAdres IProcessedOdpowiedzOsobaZglaszajaca.Adres => this.Adres;
    }
}
