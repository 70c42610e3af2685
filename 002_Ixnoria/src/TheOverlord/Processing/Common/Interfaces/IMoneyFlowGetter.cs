/*
 * Reads a RawSprawa<T_Sprawa> under a BuildingConfig and returns its SwiadczenieDoWyegzekwowania
 * through GetMoneyFlowData, with T_Sprawa bound to ISprawa.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IMoneyFlowGetter<T_Sprawa>
    where T_Sprawa: ISprawa
{
    SwiadczenieDoWyegzekwowania GetMoneyFlowData(RawSprawa<T_Sprawa> rawSprawa, BuildingConfig config);
}
