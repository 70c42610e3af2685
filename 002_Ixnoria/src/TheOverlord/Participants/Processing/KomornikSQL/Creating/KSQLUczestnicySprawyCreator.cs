/*
 * Assembles UczestnicySprawy from a KSQLUczestnicyInputData by calling one injected creator per
 * role: komornik, dluznicy, wierzyciele, and the organ the case goes to and the one it came from.
 * Each role is built only when its matching Added flag is set. AllBanki and IsLocalDbActive are
 * passed to every role creator.
 */
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating
{
    internal class KSQLUczestnicySprawyCreator : IKSQLUczestnicySprawyCreator
    {
        private readonly IKSQLDluznikCreator _dluznikCreator;
        private readonly IKSQLWierzycielCreator _wierzycielCreator;
        private readonly IKSQLOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator _organPrzekazanieCreator;
        private readonly IKSQLKomornikCreator _komornikCreator;
        private readonly IKSQLSadKomornikaProcessor _sadKomornikaProcessor;

        public KSQLUczestnicySprawyCreator(IKSQLDluznikCreator dluznikCreator, IKSQLWierzycielCreator wierzycielCreator, IKSQLKomornikCreator komornikCreator, IKSQLOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator organPrzekazanieCreator, IKSQLSadKomornikaProcessor sadKomornikaProcessor)
        {
            _dluznikCreator = dluznikCreator;
            _wierzycielCreator = wierzycielCreator;
            _komornikCreator = komornikCreator;
            _organPrzekazanieCreator = organPrzekazanieCreator;
            _sadKomornikaProcessor = sadKomornikaProcessor;
        }

        public UczestnicySprawy CreateUczestnicySprawy(KSQLUczestnicyInputData input)
        {
            UczestnicySprawy uczestnicySprawy;
            Komornik komornik = null;
            System.Collections.Generic.List<Dluznik> dluznicy = null;
            System.Collections.Generic.List<Wierzyciel> wierzyciele = null;
            OrganDoKtoregoPrzekazujemySprawe organDO = null;
            OrganOdKtoregoPrzekazanoSprawe organOD = null;

            // The date is read once and handed to both the dluznik and the wierzyciel creators, so
            // both work from the same dataPracy.
            var dataPracy = input.DataPracy;

            if (input.KomornikAdded)
                komornik = _komornikCreator.CreateKomornik(input.KancelariaKlienta, input.AllBanki, input.IsLocalDbActive);

            // This call runs even when KomornikAdded is false, because its result is shared by
            // every CreateDluznik call. A null result, when there is no kancelaria or no address,
            // is passed on unchanged.
            KSQLSadKomornikaData sadKomornikaDromDBDLLData = _sadKomornikaProcessor.Process(input.KancelariaKlienta, input.IsLocalDbActive);

            // DluznicyInSprawa is enumerated with no null check, so it must be non-null whenever
            // DluznicyAdded is set. Entries for which the creator returns null are removed.
            if (input.DluznicyAdded)  //uczestnicySprawy.Dluznicy
                dluznicy = input.DluznicyInSprawa
                    .Select(x => _dluznikCreator.CreateDluznik(dataPracy, x, sadKomornikaDromDBDLLData, input.AllBanki, input.IsLocalDbActive))
                    .Where(x => x != null).ToList();

            // The same rule applies here: WierzycieleInSprawa must be non-null when the flag is
            // set, and null results are dropped.
            if (input.WierzycieleAdded)
                wierzyciele = input.WierzycieleInSprawa.Select(x => _wierzycielCreator.CreateWierzyciel(dataPracy, x, input.AllBanki, input.IsLocalDbActive)).Where(x => x != null).ToList();

            if (input.Organ_DO_KtoregoPrzekazanaSprawaAdded)  //uczestnicySprawy.Organ_DO_KtoregoPrzekazujemySprawe
                organDO = _organPrzekazanieCreator.CreateOrganDO(input.OrganDoKtoregoPrzekazujemySprawe, input.AllBanki, input.IsLocalDbActive);

            if (input.Organ_OD_KtoregoPrzekazanaSprawaAdded)
                organOD = _organPrzekazanieCreator.CreateOrganOD(input.OrganOdKtoregoPrzekazanoSprawe, input.AllBanki, input.IsLocalDbActive);

            // A role whose flag was false stays null here rather than becoming an empty list. This
            // is different from a requested role that produced no entries, which gives an empty
            // list.
            uczestnicySprawy = new UczestnicySprawy
            {
                Dluznicy = dluznicy,
                Wierzyciele = wierzyciele,
                Klient = komornik,
                OrganDoKtoregoPrzekazujemySprawe = organDO,
                OrganOdKtoregoPrzekazanoSprawe = organOD
            };

            return uczestnicySprawy;
        }
    }
}
