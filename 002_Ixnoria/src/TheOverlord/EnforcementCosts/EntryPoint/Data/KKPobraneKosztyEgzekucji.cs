/*
 * Settable record passed as pobraneKosztyEgzekucji to the KK overload of GetKosztyEgzekucyjne that
 * takes Data types.
 */
namespace Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data
{
    public class KKPobraneKosztyEgzekucji
    {
        public int ID_pobrane_koszty_egzekucji { get; set; }

        public int Id_naliczone_koszty_egzekucji { get; set; }

        /// <summary>
        /// This is the only nullable id here, so this link may be absent.
        /// </summary>
        public int? Id_ksiega_pieniezna { get; set; }

        public decimal Kwota { get; set; }

        public decimal Vat { get; set; }

        public bool AddedInMemory { get; set; }
    }
}
