/*
 * Extends the shared EnforcementCostsInput with three settable KSQL sequences (KSQLKsp,
 * KSQLKosztWSprawie and KSQLKosztWKsp). None is initialised here, so each stays null until
 * assigned.
 */
using System.Collections.Generic;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data
{
    internal class KSQLEnforcementCostsInput : EnforcementCostsInput
    {
        public IEnumerable<KSQLKsp> Ksp { get; set; }
        public IEnumerable<KSQLKosztWSprawie> KosztySprawa { get; set; }
        public IEnumerable<KSQLKosztWKsp> KosztyKsp { get; set; }
    }
}
