/*
 * Turns enforcement-cost records into KosztyEgzekucyjneAllData for either the KK or the KSQL
 * family. Each overload follows the same path: it lazily resolves that family's engine and
 * converter from DependencyManager. It then converts the three record sequences plus ustawa and
 * permittedValues into the family's input type. Finally it returns the engine's Process result.
 * Resolved services stay cached in instance fields, and the two families share no state.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Configuration;
using Ixnoria.TheOverlord.EnforcementCosts.Convertion.ModuleInputData;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.EntryPoint
{
    public class EnforcementCostsVault : ILoggable
    {
        /// <summary>
        /// These fields stay null until the first call for their family, then InitKK or InitKSQL
        /// fills them and later calls reuse them.
        /// </summary>
        private IEnforcementCostsEngine<KKEnforcementCostsInput> _kkEngine;
        private IEnforcementCostsEngine<KSQLEnforcementCostsInput> _ksqlEngine;
        private IKKInputConverter _kkInputConverter;
        private IKSQLInputConverter _ksqlInputConverter;
        /// <summary>
        /// This KK overload takes DAL model types, while the next one takes Data types. Both hand
        /// ksp to the converter first, ahead of the two cost sequences, unlike this parameter
        /// order.
        /// </summary>
        public KosztyEgzekucyjneAllData GetKosztyEgzekucyjne(EUstawa ustawa
            , IEnumerable<DAL.KK.KKModels.NaliczoneKosztyEgzekucji> naliczoneKosztyEgzekucji
            , IEnumerable<DAL.KK.KKModels.PobraneKosztyEgzekucji> pobraneKosztyEgzekucji
            , IEnumerable<DAL.KK.KKModels.KsiegaPieniezna> ksp
            , IEnumerable<EDBValue> permittedValues = default)
        {
            // This must run before the converter and engine are touched, because both fields start
            // null.
            InitKK();

            // When permittedValues is left as its default of null, it is forwarded unchanged, so
            // the converter decides what null means.
            var input = _kkInputConverter.GetInputData(ksp, naliczoneKosztyEgzekucji, pobraneKosztyEgzekucji, ustawa, permittedValues);

            var output = _kkEngine.Process(input);
            
            return output;
        }

        public KosztyEgzekucyjneAllData GetKosztyEgzekucyjne(EUstawa ustawa
            , IEnumerable<Data.KKNaliczoneKosztyEgzekucji> naliczoneKosztyEgzekucji
            , IEnumerable<Data.KKPobraneKosztyEgzekucji> pobraneKosztyEgzekucji
            , IEnumerable<Data.KKKsiegaPieniezna> ksp
            , IEnumerable<EDBValue> permittedValues = default)
        {
            InitKK();

            var input = _kkInputConverter.GetInputData(ksp, naliczoneKosztyEgzekucji, pobraneKosztyEgzekucji, ustawa, permittedValues);

            var output = _kkEngine.Process(input);

            return output;
        }

        /// <summary>
        /// This KSQL overload takes DAL models, and ksp again moves to the front in the converter
        /// call.
        /// </summary>
        public KosztyEgzekucyjneAllData GetKosztyEgzekucyjne(EUstawa ustawa
            , IEnumerable<DAL.KSQL.KSQLModels.KosztWSprawie> kosztyWSprawie
            , IEnumerable<DAL.KSQL.KSQLModels.KosztWKsp> kosztyWKsp
            , IEnumerable<DAL.KSQL.KSQLModels.Ksp> ksp
            , IEnumerable<EDBValue> permittedValues = default)
        {
            InitKSQL();

            var input = _ksqlInputConverter.GetInputData(ksp, kosztyWSprawie, kosztyWKsp, ustawa, permittedValues);

            var output = _ksqlEngine.Process(input);

            return output;
        }

        public KosztyEgzekucyjneAllData GetKosztyEgzekucyjne(EUstawa ustawa
            , IEnumerable<Data.KSQLKosztWSprawie> kosztyWSprawie
            , IEnumerable<Data.KSQLKosztWKsp> kosztyWKsp
            , IEnumerable<Data.KSQLKsp> ksp
            , IEnumerable<EDBValue> permittedValues = default)
        {
            InitKSQL();

            var input = _ksqlInputConverter.GetInputData(ksp, kosztyWSprawie, kosztyWKsp, ustawa, permittedValues);

            var output = _ksqlEngine.Process(input);

            return output;
        }

        /// <summary>
        /// Each KK service is resolved only while its field is null. The container is therefore
        /// queried once per field for an instance, unless it returned null before.
        /// </summary>
        private void InitKK()
        {
            if (_kkEngine == null)
            {
                _kkEngine = DependencyManager.Instance.GetInstance<IEnforcementCostsEngine<KKEnforcementCostsInput>>();
            }

            if (_kkInputConverter == null)
            {
                _kkInputConverter = DependencyManager.Instance.GetInstance<IKKInputConverter>();
            }
        }

        /// <summary>
        /// Resolves the KSQL engine and converter lazily, the same way as InitKK. A caller that
        /// only uses the KK overloads never resolves them.
        /// </summary>
        private void InitKSQL()
        {
            if (_ksqlEngine == null)
            {
                _ksqlEngine = DependencyManager.Instance.GetInstance<IEnforcementCostsEngine<KSQLEnforcementCostsInput>>();
            }

            if (_ksqlInputConverter == null)
            {
                _ksqlInputConverter = DependencyManager.Instance.GetInstance<IKSQLInputConverter>();
            }
        }
    }
}
