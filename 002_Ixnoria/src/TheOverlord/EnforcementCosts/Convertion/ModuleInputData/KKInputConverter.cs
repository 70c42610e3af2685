/*
 * Builds the KK module input from cash-book, accrued-cost and collected-cost collections. One
 * overload wraps rows that are already converted. The other converts raw KK model rows through the
 * conversion manager and then hands the results to the first overload, so both give the same shape
 * of input.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion.ModuleInputData
{
    class KKInputConverter : IKKInputConverter
    {
        /// <summary>
        /// The manager finds the converter for each source and target type pair.
        /// </summary>
        private readonly IConvertionManager _manager;

        public KKInputConverter(IConvertionManager manager)
        {
            _manager = manager;
        }
        /// <summary>
        /// Only wraps the collections. PermittedValues stays null when the caller leaves it out.
        /// </summary>
        public KKEnforcementCostsInput GetInputData(
            IEnumerable<KKKsiegaPieniezna> ksp, 
            IEnumerable<KKNaliczoneKosztyEgzekucji> nke, 
            IEnumerable<KKPobraneKosztyEgzekucji> pke,
            EUstawa ustawa,
            IEnumerable<EDBValue> permittedValues = null
            )
        {

            return new KKEnforcementCostsInput
            {
                Ksp = ksp,
                Nke = nke,
                Pke = pke,
                Ustawa = ustawa,
                PermittedValues = permittedValues
            };
        }

        /// <summary>
        /// Each collection is passed to ConvertCollection, which uses the registered converters
        /// such as KKKsiegaPienieznaConverter. A conversion failure there, such as a missing
        /// booking date, ends this call.
        /// </summary>
        public KKEnforcementCostsInput GetInputData(
            IEnumerable<TheOverlord.DAL.KK.KKModels.KsiegaPieniezna> ksp,
            IEnumerable<TheOverlord.DAL.KK.KKModels.NaliczoneKosztyEgzekucji> nke,
            IEnumerable<TheOverlord.DAL.KK.KKModels.PobraneKosztyEgzekucji> pke,
            EUstawa ustawa,
            IEnumerable<EDBValue> permittedValues = null
            )
        {
            var kspData = _manager.ConvertCollection<TheOverlord.DAL.KK.KKModels.KsiegaPieniezna, KKKsiegaPieniezna>(ksp);
            var nkeData = _manager.ConvertCollection<TheOverlord.DAL.KK.KKModels.NaliczoneKosztyEgzekucji, KKNaliczoneKosztyEgzekucji>(nke);
            var pkeData = _manager.ConvertCollection<TheOverlord.DAL.KK.KKModels.PobraneKosztyEgzekucji, KKPobraneKosztyEgzekucji>(pke);

            // Hands off to the overload for converted rows, so the input is put together in one
            // place.
            var result = GetInputData(kspData, nkeData, pkeData, ustawa, permittedValues);

            return result;
        }
    }
}
