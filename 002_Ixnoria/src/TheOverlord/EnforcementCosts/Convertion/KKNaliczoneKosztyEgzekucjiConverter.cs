/*
 * Maps a KK accrued enforcement-cost row to KKNaliczoneKosztyEgzekucji, keeping its id and article
 * and turning empty amounts into zero.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion
{
    class KKNaliczoneKosztyEgzekucjiConverter : ConverterBase<NaliczoneKosztyEgzekucji, KKNaliczoneKosztyEgzekucji>, IConverter<NaliczoneKosztyEgzekucji, KKNaliczoneKosztyEgzekucji>
    {
        protected override KKNaliczoneKosztyEgzekucji ConvertINTERNAL(NaliczoneKosztyEgzekucji nke)
        {
            // Artykul is read through .Value, so it must be set, while a null fee or VAT amount
            // becomes 0m.
            var result = new KKNaliczoneKosztyEgzekucji
            {
                Artykul = nke.Artykul.Value,
                ID_naliczone_koszty_egzekucji = nke.ID,
                Naliczona_oplata = (decimal)(nke.NaliczonaOplata ?? 0),
                Vat_kwota = (decimal)(nke.VatKwota ?? 0)
            };

            return result;
        }
    }
}
