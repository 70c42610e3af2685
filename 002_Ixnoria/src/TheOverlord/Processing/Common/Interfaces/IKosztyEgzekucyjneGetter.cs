/*
 * Builds KosztyEgzekucyjneAllData from a RawSprawa<T_Sprawa> under a BuildingConfig. It has the
 * same generic shape and ISprawa constraint as the other per-sprawa getters here.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IKosztyEgzekucyjneGetter<T_Sprawa>
    where T_Sprawa: ISprawa
{
    KosztyEgzekucyjneAllData GetKosztyEgzekucyjne(RawSprawa<T_Sprawa> rawSprawa, BuildingConfig config);
}
