/*
 * Typed handler contract: the constraint ties TTask to IOgnivoFeature of the same TResult, so a
 * handler's output type always matches its feature, wrapped in OgnivoResult with optional
 * cancellation.
 */
using Ixnoria.Ognivo.Abstractions.ModuleOutput;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.Core.Features {
    public interface IOgnivoFeatureHandler<TTask, TResult> : IOgnivoFeatureHandler
        where TTask : IOgnivoFeature<TResult> {
        Task<OgnivoResult<TResult>> DoWorkAsync(TTask task, CancellationToken cancellationToken = default);
    }
}
