/*
 * Adjusts case states using the amount passed on and whether direct payments exist. A collected
 * case, or a case in one of the listed states, can be relabelled as partially effective or
 * ineffective. ProcessAndInsertSposobZakonczenia reads the amount and flag from a Sprawa's
 * MoneyFlowData. It runs the amount-based ProcessStanSprawy on both the main and the additional
 * state from the database, then writes both results and the amount back onto StatusSprawy. The
 * other overload does the same lookup for a single-date source.
 */
#nullable enable

using System;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.Basics.EntryPoint
{
    public class SposobZakonczeniaSprawyProcessor : ILoggable
    {
        /// <summary>
        /// States that may in fact mean no or only partial recovery. Any state outside this set
        /// that is not the collected state passes through ProcessStanSprawy unchanged.
        /// </summary>
        private static readonly EStanSprawy[] StanyCoMogaBycBezskutkiemTakNaprawde =
        {
            EStanSprawy.Umorzona_czesciowo_skuteczna,
            EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna,
            EStanSprawy.Inne_AKA_zalatwiona_w_inny_sposob,
            EStanSprawy.Bezskuteczna_egz_z_wpisem_KRS
        };

        /// <summary>
        /// Returns null only for a null state; any other input yields a state. A negative rounded
        /// amount matches no branch, so the state comes back as given.
        /// </summary>
        public EStanSprawy? ProcessStanSprawy(decimal kwota, EStanSprawy? stanSprawy, bool hasWlatyBezposrednie)
        {
            if (stanSprawy == null)
            {
                return null;
            }

            // Rounds to two places with the default to-even midpoint rule, so 0.004 and 0.005 both
            // count as zero and 0.015 becomes 0.02.
            kwota = Math.Round(kwota, 2);

            var stanSprawy_NotNull = stanSprawy.Value;

            this.Log($"stanSprawy_NotNull: [{stanSprawy_NotNull}]");    //debug

            // A collected case with nothing passed on becomes ineffective. With direct payments
            // and a positive amount it becomes partially effective. With no direct payments and a
            // positive amount it stays collected.
            if (stanSprawy_NotNull == EStanSprawy.Poprzez_sciagniecie_AKA_zalatwiona_wyegzekwowana)
            {
                if (hasWlatyBezposrednie && kwota == 0.00M)
                {
                    stanSprawy_NotNull = EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna;
                }
                else if (hasWlatyBezposrednie && kwota > 0.00M)
                {
                    this.Log($"hasWlatyBezposrednie: [{hasWlatyBezposrednie}]");    //debug
                    this.Log($"kwota: [{kwota}]");  //debug
                    stanSprawy_NotNull = EStanSprawy.Umorzona_czesciowo_skuteczna;
                }
                else if (!hasWlatyBezposrednie && kwota == 0.00M)
                {
                    stanSprawy_NotNull = EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna;
                }
            }
            else if (StanyCoMogaBycBezskutkiemTakNaprawde.Contains(stanSprawy.Value))
            {
                if (kwota > 0.00M && stanSprawy != EStanSprawy.Umorzona_czesciowo_skuteczna)
                {
                    this.Log($"stanSprawy: [{stanSprawy}]");    //debug
                    this.Log($"kwota: [{kwota}]");  //debug
                    stanSprawy_NotNull = EStanSprawy.Umorzona_czesciowo_skuteczna;
                }
                else if (kwota == 0.00M && stanSprawy == EStanSprawy.Umorzona_czesciowo_skuteczna)
                {
                    stanSprawy_NotNull = EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna;
                }
            }

            return stanSprawy_NotNull;
        }

        /// <summary>
        /// Returns null when the data is missing or not in full data mode, so callers cannot tell
        /// these cases apart from a null input state. Otherwise it delegates with the data's amount
        /// and direct-payment flag.
        /// </summary>
        public EStanSprawy? ProcessStanSprawy(ISwiadczenieDoWyegzekwowaniaSingleDate swiadczeniaData, EStanSprawy stanSprawy)
        {
            if (swiadczeniaData == null)
            {
                return null;
            }
            if (!swiadczeniaData.IsFullDataMode)
            {
                return null;
            }

            var kwota = swiadczeniaData.GetEgzekucjaCzesciowoSkutecznaKwota();

            var ret = ProcessStanSprawy(kwota, stanSprawy, swiadczeniaData.HasWlatyBezposrednie);

            return ret;
        }

        /// <summary>
        /// Returns false and leaves StatusSprawy untouched when the case or its money-flow data is
        /// missing, or when full data mode is off.
        /// </summary>
        public bool ProcessAndInsertSposobZakonczenia(Sprawa? sprawa)
        {
            if (sprawa == null)
            {
                return false;
            }
            if (sprawa.MoneyFlowData == null)
            {
                return false;
            }
            if (!sprawa.MoneyFlowData.IsFullDataMode)
            {
                return false;
            }

            // Read once and shared by both state calls, so the main and additional states are
            // judged on the same amount.
            var kwota = sprawa.MoneyFlowData.GetEgzekucjaCzesciowoSkutecznaKwota();

            var stanGlowny = ProcessStanSprawy(kwota, sprawa.StatusSprawy.StanGlownySprawy_FromDB, sprawa.MoneyFlowData.HasWlatyBezposrednie);
            var stanDodatkowy = ProcessStanSprawy(kwota, sprawa.StatusSprawy.StanDodatkowySprawy_FromDB, sprawa.MoneyFlowData.HasWlatyBezposrednie);

            sprawa.StatusSprawy.StanGlownySprawy_Processed = stanGlowny;
            sprawa.StatusSprawy.StanDodatkowySprawy_Processed = stanDodatkowy;

            // Stores the amount as read, not the two-place rounded value used for the decisions
            // above.
            sprawa.StatusSprawy.KwotaPrzekazanaWierzycielowiEgzekucjaCzesciowoBezskuteczna = kwota;

            return true;

        }
    }

}
