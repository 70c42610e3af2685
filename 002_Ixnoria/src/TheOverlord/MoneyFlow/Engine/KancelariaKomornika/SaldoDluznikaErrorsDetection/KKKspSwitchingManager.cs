/*
 * Splits a cost amount across payments redirected to the debtor's balance, taking them oldest
 * first and using up each one's RemainingKwotaForKosztyFixing. The public method delegates to a
 * private one, which calls the public method again on any shortfall, so one list collects every
 * share. The candidate payments are changed in place, so later calls see only what earlier ones
 * left.
 */
using Ixnoria.TheOverlord.MoneyFlow;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection
{
    internal class KKKspSwitchingManager
    {
        /// <summary>
        /// Returns the list it was given (or a new one if null), with one SplataKosztu added per
        /// payment used.
        /// </summary>
        public List<SplataKosztu> TakeNextKspForKoszt(List<SplataKosztu> result, List<SplataDluznikaModification> splatyPrzepieteNaSaldo, decimal kwotaKosztu)
        {
            List<SplataKosztu> result2 = TakeNextKspForKosztInternal(result, splatyPrzepieteNaSaldo, kwotaKosztu);
            return result2;
        }

        private List<SplataKosztu> TakeNextKspForKosztInternal(List<SplataKosztu> result, List<SplataDluznikaModification> splatyPrzepieteNaSaldo, decimal kwotaKosztu)
        {
            if (result == null)
            {
                result = new List<SplataKosztu>();
            }

            // Takes the earliest-dated payment that has something left; First throws
            // InvalidOperationException if none has.
            WplataUnitExtended nextKspForKosztyCandidate = (from x in splatyPrzepieteNaSaldo.Select((SplataDluznikaModification x) => x.SplataPrzekierowywanaNaSaldo)
                                                            where x.RemainingKwotaForKosztyFixing > 0.00m
                                                            orderby x.Data
                                                            select x).First();
            if (nextKspForKosztyCandidate.RemainingKwotaForKosztyFixing >= kwotaKosztu)
            {
                result.Add(new SplataKosztu
                {
                    Ksp = nextKspForKosztyCandidate.SplataRoszczenia.Ksp,
                    Kwota = kwotaKosztu
                });
                nextKspForKosztyCandidate.RemainingKwotaForKosztyFixing -= kwotaKosztu;
            }
            else
            {
                // For example, a cost of 100 against remainders 60 and then 80 adds 60 here,
                // zeroes the first payment, and passes 40 on, which the second payment covers,
                // leaving it 40.
                decimal remainingCorrected = nextKspForKosztyCandidate.RemainingKwotaForKosztyFixing;
                nextKspForKosztyCandidate.RemainingKwotaForKosztyFixing = 0.00m;
                decimal pendingKoszt = kwotaKosztu - remainingCorrected;
                result.Add(new SplataKosztu
                {
                    Ksp = nextKspForKosztyCandidate.SplataRoszczenia.Ksp,
                    Kwota = remainingCorrected
                });
                result = TakeNextKspForKoszt(result, splatyPrzepieteNaSaldo, pendingKoszt);
            }

            return result;
        }
    }
}
