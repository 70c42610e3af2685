/*
 * Builds the basic Sprawa from a RawSprawa<T_Sprawa>. Unlike the sibling getters, it takes a
 * DateTime dataPracy instead of a BuildingConfig.
 */
using System;

using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface ISprawyTytulyGetter<T_Sprawa>
    where T_Sprawa: ISprawa
{
    Sprawa GetBasicData(RawSprawa<T_Sprawa> rawSprawa, DateTime dataPracy);
}
