/*
 * Builds a KSQLEnforcementCostsInput from Ksp, KosztWSprawie and KosztWKsp sequences, an EUstawa
 * and optional permitted EDBValue values. A second overload takes KSQLKsp, KSQLKosztWSprawie and
 * KSQLKosztWKsp sequences instead.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion.ModuleInputData
{
    internal interface IKSQLInputConverter
    {
        /// <summary>
        /// The sequences go in ksp, kosztWsprawie, kosztWksp order, and the null default for
        /// permittedValues is compiled into each caller.
        /// </summary>
        KSQLEnforcementCostsInput GetInputData(IEnumerable<Ksp> ksp,
                                               IEnumerable<KosztWSprawie> kosztWsprawie,
                                               IEnumerable<KosztWKsp> kosztWksp,
                                               EUstawa ustawa,
                                               IEnumerable<EDBValue> permittedValues = null);

        KSQLEnforcementCostsInput GetInputData(IEnumerable<KSQLKsp> ksp,
                                               IEnumerable<KSQLKosztWSprawie> kosztWsprawie,
                                               IEnumerable<KSQLKosztWKsp> kosztWksp,
                                               EUstawa ustawa,
                                               IEnumerable<EDBValue> permittedValues = null);
    }
}
