/*
 * Runs one enforcement-costs pass as a fixed pipeline over four injected collaborators. Process
 * first picks an EMelnotor mode from the concrete input type and fetches basic binding data for
 * that mode. The binder then segregates the costs from the input, and the processor takes that
 * result together with the binding data and Ustawa. Finally the shaper builds the output using the
 * permitted values. Each stage consumes the previous stage's result, so the calls must stay in
 * this order.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.MainEngine
{
    internal class EnforcementCostsEngine<
        T_KosztInfo,
        T_Input
        > : IEnforcementCostsEngine<T_Input>
        where T_KosztInfo : KosztInfo, new()
        where T_Input : EnforcementCostsInput, new()
    {
        private readonly ICommonBindingProcessor _commonBindingProcessor;
        private readonly IKosztyEgzekucyjneProcessor<T_KosztInfo> _kosztyEgzekucyjneProcessor;
        private readonly IKosztyEgzekucyjneAllDataShaper _kosztyEgzekucyjneAllDataShaper;
        private readonly IKosztyBinder<T_KosztInfo, T_Input> _kosztyBinder;

        public EnforcementCostsEngine(
            ICommonBindingProcessor commonBindingProcessor,
            IKosztyEgzekucyjneProcessor<T_KosztInfo> kosztyEgzekucyjneProcessor,
            IKosztyEgzekucyjneAllDataShaper kosztyEgzekucyjneAllDataShaper,
            IKosztyBinder<T_KosztInfo, T_Input> kosztyBinder
            )
        {
            _commonBindingProcessor = commonBindingProcessor;
            _kosztyEgzekucyjneProcessor = kosztyEgzekucyjneProcessor;
            _kosztyEgzekucyjneAllDataShaper = kosztyEgzekucyjneAllDataShaper;
            _kosztyBinder = kosztyBinder;
        }

        public KosztyEgzekucyjneAllData Process(
            T_Input input
            )
        {
            var ustawa = input.Ustawa;
            // Materialized once so the shaper receives an array; a null PermittedValues stays null
            // rather than becoming empty.
            var permittedValues = input.PermittedValues?.ToArray();

            var mode = DetectMode(input);

            var bindingData = _commonBindingProcessor.GetBasicData(mode);

            var segregated = _kosztyBinder.BindKoszty(input, bindingData);
            var processed = _kosztyEgzekucyjneProcessor.Process(segregated, bindingData, ustawa);
            var final = _kosztyEgzekucyjneAllDataShaper.Process(processed, ustawa, permittedValues);

            return final;
        }

        /// <summary>
        /// Maps the runtime input type to a mode: KSQLEnforcementCostsInput gives KomornikSQL, and
        /// KKEnforcementCostsInput gives KancelariaKomornika. Any other type throws before any
        /// collaborator runs.
        /// </summary>
        private EMelnotor DetectMode(
            T_Input input
            )
        {
            if (input is KSQLEnforcementCostsInput)
                return EMelnotor.KomornikSQL;

            if (input is KKEnforcementCostsInput)
                return EMelnotor.KancelariaKomornika;

            // The message names the offending input type so the unsupported server can be
            // identified.
            throw new InvalidOperationException(
                @"Server other then Komornik SQL or Kancelaria Komornika is not supported. " +
                @"Handled input = " + (input?.GetType()?.Name ?? @"Unhandled")
                );
        }
    }
}
