/*
 * Builds the enforcement costs for a sprawa in two groups: handled types that already have a cost,
 * and handled types that have none. Each existing cost is combined with results from the ksp,
 * poza-ksp and naliczona-kwota processors, and the factory rebuilds it. Each handled type with no
 * existing cost gets an empty cost from the same factory. Both arrays then pass through
 * IKogoObciazycProcessor to set the charged party. They are returned together as
 * SegregatedKosztyEgzekucyjne.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common
{
    class KosztyEgzekucyjneProcessor<T> : IKosztyEgzekucyjneProcessor<T> where T : KosztInfo, new()
    {
        private readonly IKspKosztProcessor<T> _kspKosztProcessor;
        private readonly IEnforcementChargesFactory _enforcementChargesFactory;
        private readonly IPobraneKosztyPozaKspProcessor<T> _pobraneKosztyPozaKspProcessor;
        private readonly INaliczonaKwotaProcessor<T> _naliczonaKwotaProcessor;
        private readonly IKogoObciazycProcessor _kogoObciazycProcessor;

        public KosztyEgzekucyjneProcessor(IKspKosztProcessor<T> kspKosztProcessor,
                                          IEnforcementChargesFactory enforcementChargesFactory,
                                          IPobraneKosztyPozaKspProcessor<T> pobraneKosztyPozaKspProcessor,
                                          INaliczonaKwotaProcessor<T> naliczonaKwotaProcessor,
                                          IKogoObciazycProcessor kogoObciazycProcessor)
        {
            _kspKosztProcessor = kspKosztProcessor;
            _enforcementChargesFactory = enforcementChargesFactory;
            _pobraneKosztyPozaKspProcessor = pobraneKosztyPozaKspProcessor;
            _naliczonaKwotaProcessor = naliczonaKwotaProcessor;
            _kogoObciazycProcessor = kogoObciazycProcessor;
        }

        public SegregatedKosztyEgzekucyjne Process(IEnumerable<T> allExistingKoszty, KosztyBasicData basicData, EUstawa ustawa)
        {
            // The input is materialised once because it is read twice, by the Except below and by
            // the existingInSprawa projection; a lazy source would otherwise be enumerated twice.
            allExistingKoszty = allExistingKoszty.ToArray();

            // Except removes types that already have a cost and collapses duplicates. The Join
            // maps each remaining type back to its AllHandledTypes entries, so a type listed twice
            // there still yields two empty costs. Example: handled A, B, C with an existing A
            // gives empty costs for B and C, in handled order.
            var nonExistingInSprawa = basicData.AllHandledTypes
                                               .Select(x => x.Info.Type)
                                               .Except(allExistingKoszty.Select(x => x.Type))
                                               .Join(basicData.AllHandledTypes, x => x, y => y.Info.Type, (x, y) => y)
                                               .Select(info =>
                                               {
                                                   // Empty costs carry only descriptive and
                                                   // classification data; no amounts or ksp lists are
                                                   // passed, unlike the Create call for existing costs.
                                                   var result = _enforcementChargesFactory.CreateEmptyKoszt(info.Info.DomyslnaUstawa,
                                                                                                            info.Info.DodatkoweUstawy,
                                                                                                            ustawa,
                                                                                                            info.Info.TypKwoty,
                                                                                                            info.Info.Artykuly_aka_kody,
                                                                                                            info.Info.Order,
                                                                                                            info.Info.IdPrzepis,
                                                                                                            info.Desc.Artykul,
                                                                                                            info.Desc.Opis,
                                                                                                            info.Info.Type);
                                                   return result;
                                               })
                                               .ToArray();

            var existingInSprawa = allExistingKoszty
                                       .Select(info =>
                                           {

                                               var ksp = _kspKosztProcessor.GetCommonKspData(info, ustawa);
                                               var poza = _pobraneKosztyPozaKspProcessor.GetPkeWithoutKspData(info);
                                               var naliczona = _naliczonaKwotaProcessor.GetNaliczonyKoszt(info);

                                               // The net amount is naliczona.Kwota and the next
                                               // amount argument is Kwota plus Vat; for example,
                                               // Kwota 100 and Vat 23 give 123. The last argument
                                               // is the cost's own Type, whereas empty costs use
                                               // Info.Type.
                                               var result = _enforcementChargesFactory.Create(info.Info.DomyslnaUstawa,
                                                                                             info.Info.DodatkoweUstawy,
                                                                                             ustawa,
                                                                                             info.Info.TypKwoty,
                                                                                             info.Info.Artykuly_aka_kody,
                                                                                             naliczona.Kwota,
                                                                                             poza,
                                                                                             naliczona.Kwota + naliczona.Vat,
                                                                                             info.Info.Order,
                                                                                             info.Info.IdPrzepis,
                                                                                             ksp.ToList(),
                                                                                             info.Desc.Artykul,
                                                                                             info.Desc.Opis,
                                                                                             info.Type);
                                               return result;
                                           })
                                       .ToArray();

            // Both calls pass Dluznika for Oe_UOKSIE_53a_2_dluznik. Apply mutates the elements,
            // which is why both groups were materialised with ToArray. A lazy Select would call
            // the factory again on each enumeration, and the assignments could be lost.
            _kogoObciazycProcessor.Apply(existingInSprawa, EKogoObciazyc.Dluznika);
            _kogoObciazycProcessor.Apply(nonExistingInSprawa, EKogoObciazyc.Dluznika);

            // The arrays are stored exactly as built, so callers receive costs with KogoObciazyc
            // already set.
            var segregated = new SegregatedKosztyEgzekucyjne
                             {
                                 AllKosztyExistingInSprawa = existingInSprawa,
                                 AllKosztyNonExistingInSprawa = nonExistingInSprawa,
                             };

            return segregated;
        }
    }
}
