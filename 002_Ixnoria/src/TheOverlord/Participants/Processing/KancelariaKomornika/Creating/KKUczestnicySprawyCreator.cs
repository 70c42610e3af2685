/*
 * Assembles the participants of a case from one input object. Each group is built by its own
 * injected creator, and only when its matching Added flag is set. Groups whose flag is off stay
 * null in the result rather than becoming empty. Court data for the bailiff is always computed
 * from KomornikKlient before the debtors. Each debtor creation then receives that data. Debtor and
 * creditor creators may return null, and those entries are filtered out.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKUczestnicySprawyCreator : IKKUczestnicySprawyCreator, ILoggable
    {
        private readonly IKKDluznikCreator _dluznikCreator;
        private readonly IKKWierzycielCreator _wierzycielCreator;
        private readonly IKKKomornikCreator _komornikCreator;
        private readonly IKKOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator _organyCreator;
        private readonly IKKSadKomornikaProcessor _sadKomornikaProcessor;

        public KKUczestnicySprawyCreator(
            IKKDluznikCreator dluznikCreatorService,
            IKKWierzycielCreator wierzycielCreatorService,
            IKKKomornikCreator komornikCreatorService,
            IKKOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator organyCreatorService,
            IKKSadKomornikaProcessor sadKomornikaProcessor
            )
        {
            _dluznikCreator = dluznikCreatorService;
            _wierzycielCreator = wierzycielCreatorService;
            _komornikCreator = komornikCreatorService;
            _organyCreator = organyCreatorService;
            _sadKomornikaProcessor = sadKomornikaProcessor;
        }

        /// <summary>
        /// Tworzy UczestnicySprawy z przekazanych danych wejściowych.
        /// </summary>
        /// <param name="input">Dane wejściowe zawierające wszystkich uczestników sprawy</param>
        /// <returns>Obiekt UczestnicySprawy z przekazanych danych jako właściwości</returns>
        public UczestnicySprawy CreateUczestnicySprawy(KKUczestnicyInputData input)
        {
            // These start as null, and any group not built below is returned as null. Callers must
            // handle null groups, not only empty ones.
            List<Dluznik> dluznicy = null;
            List<Wierzyciel> wierzyciele = null;
            Komornik komornik = null;
            OrganDoKtoregoPrzekazujemySprawe organDO = null;
            OrganOdKtoregoPrzekazanoSprawe organOD = null;

            var dataPracy = input.DataPracy;

            if (input.KomornikAdded)
            {
                // The bailiff object exists only when KomornikAdded is true.
                komornik = _komornikCreator.CreateKomornik(input.KomornikKlient, input.AllBankiInDatabase, input.IsLocalDbActive);
            }

            // This runs whatever the flags say, including when KomornikAdded is false, because the
            // same KomornikKlient is passed either way. It must run before the debtor step, which
            // consumes its result.
            KKSadKomornikaData sadKomornikaDromDBDLLData = _sadKomornikaProcessor.Process(input.KomornikKlient, input.IsLocalDbActive);

            if (input.DluznicyAdded)
            {
                // Every debtor receives the full case-wide lists of proxies, third-party debtors
                // and banks. Any null returned by the creator is dropped, so the list can be
                // shorter than DluznicyInSprawa.
                dluznicy = input.DluznicyInSprawa
                    .Select(x => _dluznikCreator.CreateDluznik(x, sadKomornikaDromDBDLLData, input.PelnomocnicyInSprawa, input.TrzeciodluznicyInSprawa, input.AllBankiInDatabase, dataPracy, input.IsLocalDbActive))
                    .Where(x => x != null)
                    .ToList();
            }

            if (input.WierzycieleAdded)
            {
                // Creditors are built like debtors but without the court data or third-party
                // debtors. A null from the creator is likewise dropped.
                wierzyciele = input.WierzycieleInSprawa
                    .Select(x => _wierzycielCreator.CreateWierzyciel(x, input.PelnomocnicyInSprawa, input.AllBankiInDatabase, dataPracy, input.IsLocalDbActive))
                    .Where(x => x != null)
                    .ToList();
            }

            if (input.Organ_DO_KtoregoPrzekazanaSprawaAdded)
            {
                // One creator serves both the receiving organ and the source organ, through
                // separate methods.
                organDO = _organyCreator.CreateOrganDO(input.Organ_DO_KtoregoPrzekazanaSprawa, input.AllBankiInDatabase, input.IsLocalDbActive);
            }

            if (input.Organ_OD_KtoregoPrzekazanaSprawaAdded)
            {
                organOD = _organyCreator.CreateOrganOD(input.Organ_OD_KtoregoPrzekazanaSprawa, input.AllBankiInDatabase, input.IsLocalDbActive);
            }

            // The bailiff is exposed as Klient.
            return new UczestnicySprawy
            {
                Dluznicy = dluznicy,
                Wierzyciele = wierzyciele,
                Klient = komornik,
                OrganDoKtoregoPrzekazujemySprawe = organDO,
                OrganOdKtoregoPrzekazanoSprawe = organOD,
            };
        }
    }
}
