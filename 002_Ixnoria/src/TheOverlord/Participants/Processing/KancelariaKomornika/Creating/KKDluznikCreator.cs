/*
 * Builds a Dluznik from a KKDluznik record in three passes over one object: the shared participant
 * fill (identity, names, addresses, bank accounts), then attachment of the pelnomocnicy linked to
 * this IdDluznika, then the debtor-specific fields. The last pass depends on the first, because it
 * looks up the AdresStaly added there to ask the local court lookup for a sad rejonowy, and it
 * appends the business address after the other addresses. Court membership is judged twice, once
 * from database ids and once from DBDLL numbers, and each result stays null when either side is
 * missing.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKDluznikCreator : IKKDluznikCreator
    {
        private readonly IKKUczestnikFiller _uczestnikFiller;
        private readonly IKKUczestnikZPelnomocnikamiFiller _uczestnikZPelnomocnikamiFiller;
        private readonly IKKTrzeciodluznicyCreator _trzeciodluznicyCreator;
        private readonly IKKNieruchomosciCreator _nieruchomosciCreator;
        private readonly IKKAdresyCreator _adresyCreator;
        private readonly ILocalDBSadGetter _localDBSadGetter;

        public KKDluznikCreator(IKKUczestnikFiller uczestnikFiller, 
                                IKKUczestnikZPelnomocnikamiFiller uczestnikZPelnomocnikamiFiller,
                                IKKTrzeciodluznicyCreator trzeciodluznicyCreator,
                                IKKNieruchomosciCreator nieruchomosciCreator,
                                IKKAdresyCreator adresyCreator,
                                ILocalDBSadGetter localDBSadGetter)
        {
            _uczestnikFiller = uczestnikFiller;
            _uczestnikZPelnomocnikamiFiller = uczestnikZPelnomocnikamiFiller;
            _trzeciodluznicyCreator = trzeciodluznicyCreator;
            _nieruchomosciCreator = nieruchomosciCreator;
            _adresyCreator = adresyCreator;
            _localDBSadGetter = localDBSadGetter;
        }

        /// <summary>
        /// Returns null instead of a partial object when the record or its Osoba is missing, so
        /// callers must handle a null Dluznik.
        /// </summary>
        public Dluznik CreateDluznik(KKDluznik kkDluznik, Participants.InternalDataContainers.KKSadKomornikaData sadKomornikaDromDBDLLData, IEnumerable<KKPelnomocnik> pelnomocnicyInSprawa, IEnumerable<KKTrzeciodluznik> trzeciodluznicyInSprawa, IEnumerable<KKBank> banki, System.DateTime dataPracy, bool isLocalDbActive)
        {
            if (kkDluznik == null)
            {
                return null;
            }

            if (kkDluznik.Osoba is null)
            {
                return null;
            }

            Dluznik dluznik = new Dluznik();

            // The true argument is includeEzajecia, which is passed on to bank account creation.
            dluznik = _uczestnikFiller.FillUczestnik(dluznik, kkDluznik.Osoba, banki, true, isLocalDbActive);
            dluznik = _uczestnikZPelnomocnikamiFiller.FillUczestnikZPelnomocnikami(dluznik, pelnomocnicyInSprawa, kkDluznik.IdDluznika, KKPelnomocnik.ECzyjPelnomocnik.Dluznik, banki, dataPracy, isLocalDbActive);
            dluznik = FillDluznikData(dluznik, kkDluznik, trzeciodluznicyInSprawa, banki, sadKomornikaDromDBDLLData, isLocalDbActive);

            return dluznik;
        }

        private Dluznik FillDluznikData(Dluznik dluznik, KKDluznik kkDluznik, IEnumerable<KKTrzeciodluznik> trzeciodluznicyInSprawa, IEnumerable<KKBank> allBanki, Participants.InternalDataContainers.KKSadKomornikaData sadKomornikaDromDBDLLData, bool isLocalDbActive)
        {
            // Each comparison has two sources. The bailiff court data gives DATABASE_IdSadu and
            // DBDLL_Nr_sadu, while the debtor gives ID_Sadu from its record and a DBDLL_Nr_sadu
            // found through its AdresStaly.
            int? idSaduAccordingToDromDBDLL = sadKomornikaDromDBDLLData?.DATABASE_IdSadu;
            int? idSaduAccordingToDatabase = kkDluznik?.ID_Sadu;

            // A null PozaRewirem counts as not outside.
            bool rew = kkDluznik.PozaRewirem == true;
            int? idSaduAccordingToDBDLL = null;
            string nazwaSaduAccordingToDBDLL = null;
            int? nrSaduAccordingToDBDLL = null;
            string nazwaSaduOdDBDLL = null;
            if (sadKomornikaDromDBDLLData?.DBDLL_Nr_sadu is not null)
            {
                nrSaduAccordingToDBDLL = sadKomornikaDromDBDLLData.DBDLL_Nr_sadu;
                nazwaSaduAccordingToDBDLL = sadKomornikaDromDBDLLData.DBDLL_NazwaSadu;
            }

            // Only the first AdresStaly is used; if there is none, the DBDLL result stays null.
            Adres adresStaly = dluznik.Adresy.FirstOrDefault(x => x.RodzajAdresu == ERodzajAdresu.AdresStaly);
            if (adresStaly is not null)
            {
                Participants.InternalDataContainers.SadFromDBData sd = _localDBSadGetter.GetSadRejonowyByAdresOsoba(adresStaly.Kod_pocztowy, adresStaly.Poczta, adresStaly.Miejscowosc, adresStaly.Ulica, adresStaly.NumerBudynku, false, isLocalDbActive);

                if (sd?.DBDLL_Nr_sadu is not null)
                {
                    idSaduAccordingToDBDLL = sd.DBDLL_Nr_sadu;
                    nazwaSaduOdDBDLL = sd.DBDLL_NazwaSadu;
                }
            }

            bool? isFromRewirAccordingToDatabase = null;
            bool? isFromRewirAccordingToDBDLL = null;

            // Example: DATABASE_IdSadu 12 and ID_Sadu 12 give true, 12 and 7 give false, and a
            // null on either side leaves the value null.
            if (idSaduAccordingToDromDBDLL != null && idSaduAccordingToDatabase != null)
            {
                isFromRewirAccordingToDatabase = idSaduAccordingToDromDBDLL == idSaduAccordingToDatabase;
            }

            // The same rule applies to the DBDLL numbers: the bailiff court number is compared
            // with the number found for the debtor's AdresStaly.
            if (nrSaduAccordingToDBDLL != null && idSaduAccordingToDBDLL != null)
            {
                isFromRewirAccordingToDBDLL = nrSaduAccordingToDBDLL == idSaduAccordingToDBDLL;
            }

            dluznik.IdDluznika = kkDluznik.IdDluznika;
            dluznik.NazwaSadu_AccordingToDatabase = kkDluznik.NazwaSadu;
            dluznik.NazwaSadu_AccordingToDBDLL = nazwaSaduOdDBDLL;
            // Runs after the participant fill, so the trzeciodluznicy creator receives a Dluznik
            // whose identity and addresses are already set.
            dluznik.Trzeciodluznicy = _trzeciodluznicyCreator.CreateTrzeciodluznicy(trzeciodluznicyInSprawa, dluznik, allBanki, isLocalDbActive);
            dluznik.Nieruchomosci = _nieruchomosciCreator.CreateNieruchomosci(kkDluznik.Nieruchomosci);
            // PozaRewirem true forces false even when the ids match; otherwise the database
            // comparison is kept, and it may be null.
            dluznik.IsFromRewir_AccordingToDatabase = rew ? false : isFromRewirAccordingToDatabase;
            dluznik.IsFromRewir_AccordingToDBDLL = isFromRewirAccordingToDBDLL;
            // Ruchomosci and Zwolnienia are set to null here and are not taken from the record.
            dluznik.Ruchomosci = null;
            dluznik.Zwolnienia = null;
            dluznik.IsZwolnionyZKosztowSadowychKomorniczych = kkDluznik.ZwolnienieOdKosztowSadowychKomorniczych == true;

            // Appended after the addresses added by the participant fill, using the Osoba's
            // correspondence setting.
            if (kkDluznik.AdresDzialalnosciGospodarczej != null)
            {
                dluznik.Adresy.Add(_adresyCreator.CreateAdres(kkDluznik.AdresDzialalnosciGospodarczej, ERodzajAdresu.AdresDzialalnosciGospodarczej, kkDluznik.Osoba.GetGdzieKorespondencja()));
            }

            return dluznik;
        }
    }
}
