/*
 * Extends KosztInfo with the two arrays the KSQL processors read: KosztWKspWithKsp pairs, and
 * KosztWSprawie rows whose Kwota and Vat get summed.
 */
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data
{
    internal class KSQLKosztInfo : KosztInfo
    {
        public KSQLKosztWKspWithKsp[] KosztWKspWithKsp { get; set; }
        public KSQLKosztWSprawie[] KosztWSprawie { get; set; }
    }
}
