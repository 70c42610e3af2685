/*
 * Builds the KSQL module input from cash-book entries, case-level costs and per-entry costs. One
 * overload wraps rows that are already converted. The other converts raw KSQL model rows through
 * the conversion manager first and then hands them to the first overload.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion.ModuleInputData
{
    class KSQLInputConverter : IKSQLInputConverter
    {
        /// <summary>
        /// The manager finds the converter for each source and target type pair.
        /// </summary>
        private readonly IConvertionManager _manager;

        public KSQLInputConverter(IConvertionManager manager)
        {
            _manager = manager;
        }
        /// <summary>
        /// Only wraps the collections. Case-level costs go to KosztySprawa and per-entry costs go
        /// to KosztyKsp.
        /// </summary>
        public KSQLEnforcementCostsInput GetInputData(
            IEnumerable<KSQLKsp> ksp, 
            IEnumerable<KSQLKosztWSprawie> kosztWsprawie,
            IEnumerable<KSQLKosztWKsp> kosztWksp,
            EUstawa ustawa,
            IEnumerable<EDBValue> permittedValues = null
            )
        {

            return new KSQLEnforcementCostsInput
            {
                Ksp = ksp,
                KosztySprawa = kosztWsprawie,
                KosztyKsp = kosztWksp,
                Ustawa = ustawa,
                PermittedValues = permittedValues
            };
        }

        /// <summary>
        /// Each collection is converted through the manager by the matching KSQL converter, for
        /// example KSQLKspConverter, before delegating.
        /// </summary>
        public KSQLEnforcementCostsInput GetInputData(
            IEnumerable<DAL.KSQL.KSQLModels.Ksp> ksp,
            IEnumerable<DAL.KSQL.KSQLModels.KosztWSprawie> kosztWsprawie,
            IEnumerable<DAL.KSQL.KSQLModels.KosztWKsp> kosztWksp,
            EUstawa ustawa,
            IEnumerable<EDBValue> permittedValues = null
            )
        {
            var kspData = _manager.ConvertCollection<DAL.KSQL.KSQLModels.Ksp, KSQLKsp>(ksp);
            var kosztWsprawieData = _manager.ConvertCollection<DAL.KSQL.KSQLModels.KosztWSprawie, KSQLKosztWSprawie>(kosztWsprawie);
            var kosztWkspData = _manager.ConvertCollection<DAL.KSQL.KSQLModels.KosztWKsp, KSQLKosztWKsp>(kosztWksp);

            // Hands off to the overload for converted rows, so the input is put together in one
            // place.
            var result = GetInputData(kspData, kosztWsprawieData, kosztWkspData, ustawa, permittedValues);

            return result;
        }
    }
}
