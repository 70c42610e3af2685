/*
 * Maps each Pke/Ksp pair that has a Ksp to a KspRecord_SingleKosztEgzekucyjny. Amount and VAT come
 * from the Pke, booking data from the Ksp, and Type and Info from the KosztInfo itself. Pairs
 * whose Ksp is null are left out here; KKPobraneKosztyPozaKspProcessor sums those instead. The
 * three private helpers share one rule: when IsRozksiegowanie is true and
 * RozksiegowanaPozycja_Faktycznie is set, they read from that linked entry rather than from the
 * Ksp.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika
{
    class KKKspKosztProcessor : IKspKosztProcessor<KKKosztInfo>
    {
        /// <summary>
        /// Records keep the order of PkesWithKsps; for example, three pairs with one null Ksp give
        /// two records. A null PkesWithKsps yields an empty array rather than null, and the same
        /// ustawa is set on every record.
        /// </summary>
        public KspRecord_SingleKosztEgzekucyjny[] GetCommonKspData(KKKosztInfo info, EUstawa ustawa)
           => info.PkesWithKsps?
                       .Where(x => x.Ksp != null)
                       .Select(x =>
                        new KspRecord_SingleKosztEgzekucyjny()
                        {
                            AssociatedEDBValue = info.Type, 
                            OeWgInfo = info.Info,
                            Splata = x.Pke.Kwota,
                            VatSplaty = x.Pke.Vat,
                            Ustawa = ustawa,

                            ID_ksiegi_pienieznej = x.Ksp.ID_ksiega_pieniezna,
                            DataKsiegowania = x.Ksp.Data_ksiegowania,
                            DataWplaty = x.Ksp.Data_wplaty,
                            NumerKsiegi = x.Ksp.Numer_ksiegi,
                            RokKsiegi = x.Ksp.Rok_ksiegi,
                            SumaPrzychodu = x.Ksp.Suma_przychodu,
                            NazwaWplacajacego = GetNazwaWplacajacego(x.Ksp),
                            TypWplacajacego = GetTypWplacajacego(x.Ksp),

                            CreatedDuringProcessing = x.Ksp.CreatedDuringProcessing,
                            SposobEgzekucji = GetSposobEgzekucji(x.Ksp),
                            IsPozycjaStornowana  = x.Ksp.IsPozycjaStornowana,
                            KtoWplaca = x.Ksp.Kto_wplaca,
                            IdPobranyKoszt = x.Pke.ID_pobrane_koszty_egzekucji,

                            IsRozksiegowanie = x.Ksp.IsRozksiegowanie,
                            Id_Uczestnika_Wplacajacego = x.Ksp.Id_Osoby_wplacajacej,

                            AddedInMemory = x.Pke.AddedInMemory


                        }).ToArray()
                    ?? Array.Empty<KspRecord_SingleKosztEgzekucyjny>();


        /// <summary>
        /// If IsRozksiegowanie is true but no linked entry is set, the Ksp's own Tresc_operacji is
        /// used.
        /// </summary>
        string GetNazwaWplacajacego(KKKsiegaPieniezna currentKsp)
        {
            if (currentKsp.IsRozksiegowanie && currentKsp.RozksiegowanaPozycja_Faktycznie != null)
            {
                return currentKsp.RozksiegowanaPozycja_Faktycznie.Tresc_operacji;
            }
            else
            {
                return currentKsp.Tresc_operacji;
            }

        }

        /// <summary>
        /// This method and GetSposobEgzekucji both read Kto_wplaca from the same chosen entry and
        /// convert it through GetKtoWplaca or GetSposobEgzekucji.
        /// </summary>
        EKtoWplacaType GetTypWplacajacego(KKKsiegaPieniezna k)
        {
            if (k.IsRozksiegowanie && k.RozksiegowanaPozycja_Faktycznie != null)
            {
                return  k.RozksiegowanaPozycja_Faktycznie.Kto_wplaca.GetKtoWplaca();
            }
            else
            {
                return k.Kto_wplaca.GetKtoWplaca();
            }
        }

       ESposobEgzekucji GetSposobEgzekucji(KKKsiegaPieniezna k)
        {
            if (k.IsRozksiegowanie && k.RozksiegowanaPozycja_Faktycznie != null)
            {
                return k.RozksiegowanaPozycja_Faktycznie.Kto_wplaca.GetSposobEgzekucji();
            }
            else
            {
                return k.Kto_wplaca.GetSposobEgzekucji();
            }
        }
    }
}
