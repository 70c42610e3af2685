/*
 * Pairs one KSQLKosztWKsp with its KSQLKsp, where a null Ksp marks a cost without ledger data.
 */
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data
{
    internal class KSQLKosztWKspWithKsp
    {
        public KSQLKosztWKsp KosztWKsp { get; set; }
        public KSQLKsp Ksp { get; set; }
    }
}
