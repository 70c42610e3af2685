/*
 * Handles one RawSprawa with a BuildingConfig and an InternalOverlordToken and returns a
 * ModulesProcessingSingleSprawaResult. It takes no collection, so batching is left to the caller.
 */
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IModulesParallelProcessingSingleSprawa
{
    ModulesProcessingSingleSprawaResult ProcessSingleSprawa(RawSprawa sprawa, BuildingConfig config, InternalOverlordToken overlordToken);
}
