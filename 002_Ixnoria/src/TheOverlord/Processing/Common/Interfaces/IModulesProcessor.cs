/*
 * Batch form of the modules step: it takes any IEnumerable of RawSprawa with one shared
 * BuildingConfig and InternalOverlordToken, and returns a single ModulesProcessingResult.
 */
using System.Collections.Generic;

using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IModulesProcessor
{
    ModulesProcessingResult ProcessSprawyInModules(IEnumerable<RawSprawa> rawSprawy, BuildingConfig config, InternalOverlordToken overlordToken);
}
