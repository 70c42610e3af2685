/*
 * Settable record passed as kosztyWKsp to the KSQL overload of GetKosztyEgzekucyjne that takes
 * Data types.
 */
namespace Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data
{
    public class KSQLKosztWKsp
    {
        public int Ident { get; set; }

        public int IdKsp { get; set; }

        public int Kod { get; set; }

        public decimal Kwota { get; set; }

        public decimal Vat { get; set; }
    }
}
