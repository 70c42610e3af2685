/*
 * Supplies the KK-specific step of the enforcement-cost base class. ProcessSprawa hands the case's
 * act from GetUstawa, its charged and collected execution costs, its money-book entries, and the
 * config's permitted cost kinds to the vault.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.Modules.Base;

namespace Ixnoria.TheOverlord.Processing.KancelariaKomornika.Modules
{
    class KKKosztyEgzekucyjneGetter : KosztyEgzekucyjneGetterBase<Sprawy>,
                                      IKosztyEgzekucyjneGetter<Sprawy>
    {
        protected override KosztyEgzekucyjneAllData ProcessSprawa(EnforcementCosts.EntryPoint.EnforcementCostsVault vault,
                                                                  Sprawy sprawaInput,
                                                                  BuildingConfig config)
        {
            // The config adds only PermittedKosztyEgzekucyjne; every other argument comes from the
            // case's navigation collections, and the vault's result is returned unchanged.
            var koszty = vault.GetKosztyEgzekucyjne(sprawaInput.GetUstawa(),
                                                    sprawaInput.NaliczoneKosztyEgzekucjiNavigation,
                                                    sprawaInput.PobraneKosztyEgzekucjiNavigation,
                                                    sprawaInput.KsiegiPieniezneNavigation,
                                                    config.PermittedKosztyEgzekucyjne);

            return koszty;
        }
    }
}
