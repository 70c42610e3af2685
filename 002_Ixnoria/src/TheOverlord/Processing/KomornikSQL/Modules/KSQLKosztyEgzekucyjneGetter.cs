/*
 * Adapts a KSQL case to the shared enforcement-costs getter base by overriding ProcessSprawa.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.Modules.Base;
using System.Linq;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.Processing.KomornikSQL.Modules
{
    internal class KSQLKosztyEgzekucyjneGetter : KosztyEgzekucyjneGetterBase<Sprawa>, IKosztyEgzekucyjneGetter<Sprawa>
    {
        protected override KosztyEgzekucyjneAllData? ProcessSprawa(EnforcementCostsVault vault, Sprawa sprawaInput, BuildingConfig config)
        {
            // Sends the case statute, the case-level costs, all KSP costs flattened into one
            // sequence, the KSP records themselves and the config's permitted values; the vault's
            // result, null included, is returned as is.
            var data = vault.GetKosztyEgzekucyjne(
                  ustawa: sprawaInput.GetUstawa()
                , kosztyWSprawie: sprawaInput.KosztWSprawie
                , kosztyWKsp: sprawaInput.Ksp.SelectMany(x => x.KosztWKsp)
                , ksp: sprawaInput.Ksp
                , permittedValues: config.PermittedKosztyEgzekucyjne);
            return data;
        }
    }
}
