/*
 * Implements IPostProcessingManager with two Process overloads. One receives a Sprawa with its
 * post-processing configuration, and the other also receives the downloaded RawSprawa it came
 * from.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.Configuration.BuilderConfig.PostProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow;

internal class PostProcessingManager : IPostProcessingManager
{
    public void Process(Sprawa sprawa, RawSprawa sprawaFromDal, PostProcessingConfiguration config)
    {
    }

    public void Process(Sprawa sprawa, PostProcessingConfiguration config)
    {
    }
}
