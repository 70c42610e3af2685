/*
 * Builds the organ a case is transferred to (DO) and the organ it came from (OD) from KSQL
 * records, in two stages. First the shared participant filler writes the common participant data
 * into a fresh, correctly typed instance. Then the matching organ filler adds the organ-specific
 * fields from the same record. A null record yields null.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating;

internal class KSQLOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator(IKSQLUczestnikFiller uczestnikFillerService,
                                                                    IKSQLOrganDoKtoregoPrzekazujemySpraweFiller organ_DO_FillerService,
                                                                    IKSQLOrganOdKtoregoPrzekazanoSpraweFiller organ_OD_FillerService) : IKSQLOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator
{
    private readonly IKSQLUczestnikFiller _uczestnikFiller = uczestnikFillerService;
    private readonly IKSQLOrganDoKtoregoPrzekazujemySpraweFiller _organ_DO_Filler = organ_DO_FillerService;
    private readonly IKSQLOrganOdKtoregoPrzekazanoSpraweFiller _organ_OD_Filler = organ_OD_FillerService;

    /// <summary>
    /// When o is not null, o.Uczestnik must also be non-null, because its AdresyUczestnika is read
    /// directly. The cast expects FillUczestnik to return an object of the type it was given.
    /// </summary>
    public OrganDoKtoregoPrzekazujemySprawe CreateOrganDO(KSQLOrganDoKtoregoPrzekazujemySprawe? o, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
        => o == null ? null! : _organ_DO_Filler.FillOrgan((OrganDoKtoregoPrzekazujemySprawe)_uczestnikFiller.FillUczestnik(new OrganDoKtoregoPrzekazujemySprawe(), o.Uczestnik, o.Uczestnik.AdresyUczestnika, allBanki, false, isLocalDbActive), o);

    /// <summary>
    /// This mirrors CreateOrganDO step for step, using the OD filler and a new
    /// OrganOdKtoregoPrzekazanoSprawe.
    /// </summary>
    public OrganOdKtoregoPrzekazanoSprawe CreateOrganOD(KSQLOrganOdKtoregoPrzekazanoSprawe? o, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
        => o == null ? null! :  _organ_OD_Filler.FillOrgan((OrganOdKtoregoPrzekazanoSprawe)_uczestnikFiller.FillUczestnik(new OrganOdKtoregoPrzekazanoSprawe(), o.Uczestnik, o.Uczestnik.AdresyUczestnika, allBanki, false, isLocalDbActive), o);

}
