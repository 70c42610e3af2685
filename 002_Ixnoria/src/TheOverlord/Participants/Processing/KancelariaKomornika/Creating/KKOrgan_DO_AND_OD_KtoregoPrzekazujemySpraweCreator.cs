/*
 * Builds the DO and OD organ objects from their KK records. Each starts from a new, empty target,
 * takes shared participant data from o.Osoba through the participant filler, and then has
 * organ-specific fields applied. The object returned by every filler is reassigned to result, so
 * each step works on the previous step's output. The OD object goes through both the DO filler and
 * the OD filler, in that order.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.Common;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator : IKKOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator
    {
        private readonly IKKUczestnikFiller _uczestnikFiller;
        private readonly IKKOrganDoKtoregoPrzekazujemySpraweFiller _organ_DO_Filler;
        private readonly IKKOrganOdKtoregoPrzekazanoSpraweFiller _organ_OD_Filler;

        public KKOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator(IKKUczestnikFiller uczestnikFillerService, IKKOrganDoKtoregoPrzekazujemySpraweFiller organ_DO_FillerService, IKKOrganOdKtoregoPrzekazanoSpraweFiller organ_OD_FillerService) {
            _uczestnikFiller = uczestnikFillerService;
            _organ_DO_Filler = organ_DO_FillerService;
            _organ_OD_Filler = organ_OD_FillerService;
        }

        public OrganDoKtoregoPrzekazujemySprawe CreateOrganDO(KKOrganDoKtoregoPrzekazujemySprawe o, System.Collections.Generic.IEnumerable<KKBank> banki, bool isLocalDbActive)
        {
            // Null input gives null; o.Osoba itself is forwarded without a check.
            if (o == null)
                return null;

            OrganDoKtoregoPrzekazujemySprawe result = new OrganDoKtoregoPrzekazujemySprawe();

            // banki and isLocalDbActive are only forwarded here, together with the literal false.
            result = _uczestnikFiller.FillUczestnik(result, o.Osoba, banki, false, isLocalDbActive);
            result = _organ_DO_Filler.FillOrgan(result, o);
            return result;            
        }

        public OrganOdKtoregoPrzekazanoSprawe CreateOrganOD(KKOrganOdKtoregoPrzekazanoSprawe o, System.Collections.Generic.IEnumerable<KKBank> banki, bool isLocalDbActive)
        {
            if (o == null)
                return null;

            OrganOdKtoregoPrzekazanoSprawe result = new OrganOdKtoregoPrzekazanoSprawe();

            result = _uczestnikFiller.FillUczestnik(result, o.Osoba, banki, false, isLocalDbActive);
            // The DO filler accepts the OD object and its KK record, so their types must fit that
            // filler's parameters. Its return value is cast back to the OD type, and the cast
            // throws if a different type comes back.
            result = (OrganOdKtoregoPrzekazanoSprawe)_organ_DO_Filler.FillOrgan(result, o); // UWAGA: rzutowanie interfejsu IOrganDoKtoregoPrzekazujemySpraweCreator - to nie jest problem w tym miejscu
            // Runs last, so for any field set by both fillers the OD value is the one kept.
            result = _organ_OD_Filler.FillOrgan(result, o);
            return result;
        }
    }
}
