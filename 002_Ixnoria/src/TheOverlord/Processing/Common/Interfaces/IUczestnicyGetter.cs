/*
 * Returns UczestnicySprawy for a RawSprawa<T_Sprawa> under a BuildingConfig, with T_Sprawa bound
 * to ISprawa like the other getters.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IUczestnicyGetter<T_Sprawa>
    where T_Sprawa: ISprawa
{
    UczestnicySprawy GetUczestnicySprawy(RawSprawa<T_Sprawa> rawSprawa, BuildingConfig config);
}
