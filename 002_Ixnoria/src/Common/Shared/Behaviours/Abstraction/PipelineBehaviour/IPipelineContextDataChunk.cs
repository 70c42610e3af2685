namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour
{
    /// <summary>
    /// Marks a piece of data that pipeline steps pass to each other through the PipelineContext.
    /// </summary>
    public interface IPipelineContextDataChunk
    {
    }
}
