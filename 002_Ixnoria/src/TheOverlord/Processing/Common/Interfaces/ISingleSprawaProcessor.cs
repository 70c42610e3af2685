/*
 * Turns one RawSprawa into a finished Sprawa. It takes the same arguments as the module processors
 * but returns the Sprawa itself.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface ISingleSprawaProcessor
{
    Sprawa ProcessSprawa(RawSprawa sprawa, BuildingConfig config, InternalOverlordToken overlordToken);
}
