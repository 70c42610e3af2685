/*
 * Settable record passed as kosztyWSprawie to the KSQL overload; it matches KSQLKosztWKsp except
 * that it has no IdKsp.
 */
namespace Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data
{
    public class KSQLKosztWSprawie
    {
        public int Ident { get; set; }

        public int Kod { get; set; }

        public decimal Kwota { get; set; }

        public decimal Vat { get; set; }
    }
}
