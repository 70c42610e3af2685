/*
 * Post-processing contract that takes a built Sprawa, its source RawSprawa and a
 * PostProcessingConfiguration. It returns void, so any effect goes through its arguments.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig.PostProcessing;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IPostProcessingManager
{
    void Process(Sprawa sprawa, RawSprawa sprawaFromDal, PostProcessingConfiguration config);
}
