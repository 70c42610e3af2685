/*
 * Converts a sequence of KKKsiegaPieniezna entries into KspRecord objects and stores them on a
 * SwiadczenieDoWyegzekwowaniaSingleDate container. TranslateKspRecords picks the act enum from the
 * isUkk flag and maps each entry through ConvertSingle. ConvertSingle casts the nullable integer
 * payer code once, then derives the payer type and enforcement method from that cast value. The
 * remaining fields are copied across, except the income sum, which is rounded.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    internal class KKKSPRecordsEngine : IKKKSPRecordsEngine
    {
        public void TranslateKspRecords(SwiadczenieDoWyegzekwowaniaSingleDate data, IEnumerable<KKKsiegaPieniezna> ksp, bool isUkk)
        {
            // If either argument is null the method returns early without assigning anything, so
            // any existing KspRecords value on data stays as it was.
            if (ksp == null || data == null)
            {
                return;
            }

            // The same act value is stamped on every record produced by this call: UkK when isUkk
            // is true, otherwise KrK.
            var ustawa = isUkk ? EUstawa.UkK : EUstawa.KrK;
            var kspRecords = ksp.Select(x => ConvertSingle(x, ustawa)).ToListSafe();
            data.KspRecords = kspRecords;
        }

        private KspRecord ConvertSingle(KKKsiegaPieniezna ksp, EUstawa ustawa)
        {
            // Both derived fields below depend on this cast, so a null code yields type Inne and
            // method NIE_DOTYCZY.
            var ktoWplaca = GetKtoWplaca(ksp.Kto_wplaca);
            var typWplacajacego = GetTypWplacajacego(ktoWplaca);
            var sposoeEgzekucji = GetSposob(ktoWplaca);
            // A null Suma_przychodu becomes 0; otherwise it is cast to decimal and rounded to 2
            // places with Math.Round's default to-even midpoint rule, so 0.125 becomes 0.12.
            var res = new KspRecord
            {
                CreatedDuringProcessing = false,
                DataKsiegowania = ksp.Data_ksiegowania,
                DataWplaty = ksp.Data_wplaty,
                ID_ksiegi_pienieznej = ksp.ID_ksiega_pieniezna,
                IsPozycjaStornowana = ksp.IsPozycjaStornowana,
                IsRozksiegowanie = ksp.IsRozksiegowanie,
                KtoWplaca = ktoWplaca,
                TypWplacajacego = typWplacajacego,
                SposobEgzekucji = sposoeEgzekucji,
                NazwaWplacajacego = ksp.Tresc_operacji,
                Id_Uczestnika_Wplacajacego = ksp.Id_osoba_wplacajaca,
                NumerKsiegi = ksp.NumerKsiegi,
                RokKsiegi = ksp.RokKsiegi,
                SumaPrzychodu = System.Math.Round((decimal)ksp.Suma_przychodu.GetValueOrDefault(), 2),
                Ustawa = ustawa
            };
            return res;
        }
        private EKtoWplacaKK? GetKtoWplaca(int? i)
        {
            // The cast does not check that the integer is a defined enum member, so an unknown
            // code passes through as a raw enum value.
            return !i.HasValue ? (EKtoWplacaKK?)null : (EKtoWplacaKK)i.Value;
        }

        private EKtoWplacaType GetTypWplacajacego(EKtoWplacaKK? ktoWplaca)
        {
            var res = EKtoWplacaType.Inne;
            if (ktoWplaca.HasValue)
            {
                res = ktoWplaca.Value.GetKtoWplaca();
            }
            return res;
        }
        private ESposobEgzekucji GetSposob(EKtoWplacaKK? ktoWplaca)
        {
            var res = ESposobEgzekucji.NIE_DOTYCZY;
            if (ktoWplaca.HasValue)
            {
                res = ktoWplaca.Value.GetSposobEgzekucji();
            }
            return res;
        }
    }
}
