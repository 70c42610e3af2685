/*
 * Turns segregated costs into a KosztyEgzekucyjneAllData bundle for a given ustawa. The full list
 * joins the costs missing from the sprawa with those present in it. Only the present costs,
 * optionally narrowed by permitted, feed four subsets. The split is by act, either UKK or UOKSIE,
 * matched on DomyslnaUstawaKwoty or on membership in Ustawy. It is also by TypKwoty, either
 * WydatekGotowkowy or OplataEgzekucyjna.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using System.Linq;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common
{
    class KosztyEgzekucyjneAllDataShaper : IKosztyEgzekucyjneAllDataShaper
    {
        public KosztyEgzekucyjneAllData Process(SegregatedKosztyEgzekucyjne koszty, EUstawa ustawa, EDBValue[] permitted = null)
        {
            var nonExisted = koszty.AllKosztyNonExistingInSprawa;
            var existed = koszty.AllKosztyExistingInSprawa;

            // Non-existing costs come first. permitted does not filter this list; it narrows only
            // the four subsets below.
            var all = nonExisted.Concat(existed).ToArray();

            // A null permitted keeps every existing cost. Otherwise Join keeps existed order and
            // emits one copy per matching permitted entry. For example, permitted = [A, A] with
            // one cost of type A yields two copies in each subset that cost falls into. An empty
            // array gives four empty subsets.
            var selectedExisted = permitted == null
                                      ? existed.ToArray()
                                      : existed.Join(permitted, x => x.DBValueType, y => y, (x, y) => x).ToArray();

            // A cost whose default act is UKK and whose Ustawy also lists UOKSIE lands in both ukk
            // and uoksie. A TypKwoty other than the two tested puts a cost in none of the four
            // sets.
            var ukk = new KosztyEgzekucyjneSet(selectedExisted.Where(x => (x.DomyslnaUstawaKwoty == EUstawa.UKK
                                                                                  || x.Ustawy.Contains(EUstawa.UKK))
                                                                              && x.TypKwoty == EWgOe.WydatekGotowkowy));
            var ukkOe = new KosztyEgzekucyjneSet(selectedExisted.Where(x => (x.DomyslnaUstawaKwoty == EUstawa.UKK
                                                                                    || x.Ustawy.Contains(EUstawa.UKK))
                                                                                && x.TypKwoty == EWgOe.OplataEgzekucyjna));

            var uoksie = new KosztyEgzekucyjneSet(selectedExisted.Where(x => (x.DomyslnaUstawaKwoty == EUstawa.UOKSIE 
                                                                                     || x.Ustawy.Contains(EUstawa.UOKSIE))
                                                                                 && x.TypKwoty == EWgOe.WydatekGotowkowy));
            var uoksieOe = new KosztyEgzekucyjneSet(selectedExisted.Where(x => (x.DomyslnaUstawaKwoty == EUstawa.UOKSIE
                                                                                       || x.Ustawy.Contains(EUstawa.UOKSIE))
                                                                                   && x.TypKwoty == EWgOe.OplataEgzekucyjna));

            return new KosztyEgzekucyjneAllData(all, ukk, ukkOe, uoksie, uoksieOe, ustawa);
        }
    }
}
