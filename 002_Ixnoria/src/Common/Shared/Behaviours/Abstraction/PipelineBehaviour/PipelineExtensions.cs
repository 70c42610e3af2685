/*
 * Unwraps PipelineContext.GetDataChunk results into plain references, ignoring the context's
 * default getting behaviour.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Exceptions;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour
{
    public static class PipelineExtensions
    {
        public static TDataChunk GetOrThrow<TDataChunk>(this PipelineContext context) where TDataChunk : class, IPipelineContextDataChunk
        {
            // A missing chunk throws PipelineContextDataNotSetException inside GetDataChunk, so
            // the null fallback is never returned here.
            var opt = context.GetDataChunk<TDataChunk>(EPipeDataGettingBehaviour.ThrowIfNotSet);
            var result = opt.ValueOr((TDataChunk) null);

            return result;
        }

        public static TDataChunk GetOrNull<TDataChunk>(this PipelineContext context) where TDataChunk : class, IPipelineContextDataChunk
        {
            // A missing chunk gives None, which ValueOr turns into null.
            var opt = context.GetDataChunk<TDataChunk>(EPipeDataGettingBehaviour.GetNoneIfNotSet);
            var result = opt.ValueOr((TDataChunk)null);

            return result;
        }
    }
}
