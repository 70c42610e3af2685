/*
 * Turns each KSQLKosztWKspWithKsp that has a Ksp into a KspRecord_SingleKosztEgzekucyjny. The
 * amount and VAT come from the cost, the booking details come from the Ksp, and the info's Type
 * and Info plus the given ustawa are stamped on every record. Pairs without a Ksp are skipped
 * here, because KSQLPobraneKosztyPozaKspProcessor sums those instead.
 */
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL
{
    internal class KSQLKspKosztProcessor : IKspKosztProcessor<KSQLKosztInfo>
    {
        public KspRecord_SingleKosztEgzekucyjny[] GetCommonKspData(KSQLKosztInfo info, EUstawa ustawa)
        {
            // A null array gives an empty array through the trailing ?? [], never null. Pairs
            // without a Ksp are dropped, so the result can be shorter than the input.
            return info.KosztWKspWithKsp?
                    .Where(x => x.Ksp != null)
                    .Select(x =>
                    {
                        var sposobEgzekucjiValue = x.Ksp.SposobEgzekucji;
                        // NIE_DOTYCZY becomes WplataBezposrednia only when the payer type is set
                        // to something other than the enum default and is not Wierzyciel. For
                        // example, NIE_DOTYCZY with the default type or with Wierzyciel stays
                        // NIE_DOTYCZY, and any other method is kept as it is.
                        if (sposobEgzekucjiValue == ESposobEgzekucji.NIE_DOTYCZY && x.Ksp.TypWplacajacego != EKtoWplacaType.Wierzyciel && x.Ksp.TypWplacajacego != default(EKtoWplacaType))
                        {
                            sposobEgzekucjiValue = ESposobEgzekucji.WplataBezposrednia;
                        }

                        // KtoWplaca, IsRozksiegowanie and AddedInMemory are fixed rather than
                        // copied. IdPobranyKoszt takes the cost's Ident, while
                        // ID_ksiegi_pienieznej takes the Ksp's Ident.
                        return new KspRecord_SingleKosztEgzekucyjny
                        {
                            AssociatedEDBValue = info.Type,
                            OeWgInfo = info.Info,
                            Splata = x.KosztWKsp.Kwota,
                            VatSplaty = x.KosztWKsp.Vat,
                            Ustawa = ustawa,
                            ID_ksiegi_pienieznej = x.Ksp.Ident,
                            DataKsiegowania = x.Ksp.DataKsiegowania,
                            DataWplaty = x.Ksp.DataWplaty,
                            NumerKsiegi = x.Ksp.Lp,
                            RokKsiegi = x.Ksp.RokKsiegi,
                            SumaPrzychodu = x.Ksp.SumaPrzychodu,
                            NazwaWplacajacego = x.Ksp.NazwaWplacajacego,
                            TypWplacajacego = x.Ksp.TypWplacajacego,
                            CreatedDuringProcessing = x.Ksp.CreatedDuringProcessing,
                            SposobEgzekucji = sposobEgzekucjiValue,
                            IsPozycjaStornowana = x.Ksp.IsPozycjaStornowana,
                            KtoWplaca = null,
                            IdPobranyKoszt = x.KosztWKsp.Ident,
                            IsRozksiegowanie = false,
                            Id_Uczestnika_Wplacajacego = x.Ksp.Id_uczestnika_wplacajacego,
                            AddedInMemory = false
                        };
                    })
                    .ToArray() ?? [];
        }
    }
}
