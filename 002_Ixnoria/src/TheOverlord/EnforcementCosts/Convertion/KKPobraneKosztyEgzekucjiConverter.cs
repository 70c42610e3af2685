/*
 * Maps a KK collected enforcement-cost row to KKPobraneKosztyEgzekucji, linking it to its
 * cash-book entry and accrued-cost row and turning empty amounts into zero.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion
{
    class KKPobraneKosztyEgzekucjiConverter : ConverterBase<PobraneKosztyEgzekucji, KKPobraneKosztyEgzekucji>, IConverter<PobraneKosztyEgzekucji, KKPobraneKosztyEgzekucji>
    {
        protected override KKPobraneKosztyEgzekucji ConvertINTERNAL(PobraneKosztyEgzekucji pke)
        {
            // The link to the accrued-cost row is read through .Value before the result is built,
            // so a row with no link fails here.
            var id_naliczone_koszty_egzekucji = pke.IdNaliczoneKosztyEgzekucji.Value;

            var result = new KKPobraneKosztyEgzekucji
            {
                Id_ksiega_pieniezna = pke.IdKsiegaPieniezna,
                Id_naliczone_koszty_egzekucji = id_naliczone_koszty_egzekucji,
                ID_pobrane_koszty_egzekucji = pke.ID,
                Kwota = (decimal)(pke.Kwota ?? 0),
                Vat = (decimal)(pke.Vat ?? 0),
                AddedInMemory = pke.IsCreatedDuringProcessing
            };

            return result;
        }
    }
}
