/*
 * Contract that builds CzynnosciData from a RawSprawa<T_Sprawa> and a BuildingConfig, where
 * T_Sprawa must implement ISprawa.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface ICzynnosciGetter<T_Sprawa>
    where T_Sprawa: ISprawa
{
    CzynnosciData GetCzynnosci(RawSprawa<T_Sprawa> rawSprawa, BuildingConfig config);
}
