/*
 * Applies debtor repayment changes in place to a list of payments. Each change removes its
 * original payment and appends the bailiff repayment made from it. For a partial change it also
 * appends the modified remainder of the original. New items always go to the end of the list, in
 * the order the changes are given.
 */
using Ixnoria.Common.Shared.DataContainers;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection;

internal class KKSplatyZwrotyFixer
{
    public void SwitchWplaty(List<WplataUnit> allWplaty, List<SplataDluznikaModification> splatyDoPrzepiecia)
    {
        foreach (var modyfikowanaSplata in splatyDoPrzepiecia)
        {
            SwitchSingleSplata(allWplaty, modyfikowanaSplata);
        }
    }

    private void SwitchSingleSplata(List<WplataUnit> allWplaty, SplataDluznikaModification splata)
    {
        // If the original is not in the list, Remove returns false and the additions still take
        // place.
        allWplaty.Remove(splata.OryginalnaSplata);
        allWplaty.Add(splata.SplataKomornikaPowstalaZeSplatyDluznika);
        if (splata.PrzepinamyCzesciowo)
        {
            allWplaty.Add(splata.OryginalnaSplataPoModyfikacji);
        }
    }
}
