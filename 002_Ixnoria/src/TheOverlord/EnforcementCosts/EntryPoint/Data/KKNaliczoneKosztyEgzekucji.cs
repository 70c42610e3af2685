/*
 * Settable record passed as naliczoneKosztyEgzekucji to the KK overload of GetKosztyEgzekucyjne
 * that takes Data types.
 */
namespace Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data
{
    public class KKNaliczoneKosztyEgzekucji
    {
        public int ID_naliczone_koszty_egzekucji { get; set; }

        public int Artykul { get; set; }

        public decimal Naliczona_oplata { get; set; }

        public decimal Vat_kwota { get; set; }
    }
}
