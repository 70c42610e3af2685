/*
 * Base class for enforcement-cost getters, which decides whether a sprawa is processed at all
 * before handing it to the subclass. GetKosztyEgzekucyjne returns null when the sprawa's
 * individual config switches the module off, or when its ustawa is neither UOKSIE nor UKK, and
 * logs the reason in both cases. Otherwise it calls the subclass's ProcessSprawa with the
 * unwrapped sprawa, the shared config and one EnforcementCostsVault per instance.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Modules.Base
{
    internal abstract class KosztyEgzekucyjneGetterBase<T_Sprawa> : IKosztyEgzekucyjneGetter<T_Sprawa>, ILoggable where T_Sprawa : ISprawa
    {
        private EnforcementCostsVault? _enforcementCostsVault = null;

        protected abstract KosztyEgzekucyjneAllData ProcessSprawa(EnforcementCostsVault vault, T_Sprawa sprawaInput, BuildingConfig config);

        public KosztyEgzekucyjneAllData? GetKosztyEgzekucyjne(RawSprawa<T_Sprawa> rawSprawa, BuildingConfig config)
        {
            var individualConfig = rawSprawa.IndividualBuildingConfig;
            // This is a per-sprawa switch from the raw sprawa, not the shared BuildingConfig, so
            // the same instance can skip one sprawa and process the next.
            if (!individualConfig[EModule.Module3KosztyEgzekucyjne])
            {
                this.Log($"Czynności {nameof(EModule.Module3KosztyEgzekucyjne)} wyłączone.");
                return null;
            }


            EUstawa ustawa = rawSprawa.Sprawa.GetUstawa();
            // Any other ustawa is rejected before a vault is ever created.
            bool supportedUstawa = ustawa == EUstawa.UOKSIE || ustawa == EUstawa.UKK;
            if (!supportedUstawa)
            {
                this.Log($"Ustawa nie jest wspierana przez moduł {nameof(EModule.Module3KosztyEgzekucyjne)}: " + ustawa.Description(""));
                return null;
            }

            // The vault is created on the first sprawa that passes both checks and is then reused
            // by every later call on this instance.
            _enforcementCostsVault ??= new EnforcementCostsVault();

            return ProcessSprawa(_enforcementCostsVault, rawSprawa.Sprawa, config);
        }
    }
}
