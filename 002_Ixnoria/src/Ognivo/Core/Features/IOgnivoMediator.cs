using Ixnoria.Ognivo.Abstractions.ModuleOutput;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.Core.Features {
    /// <summary>
    /// Finds the single handler for the feature type, and the Mediator error codes cover the cases
    /// where none is found, several are found, or the handler cannot be resolved.
    /// </summary>
    public interface IOgnivoMediator {
        /// <summary>
        /// 1) Tworzy handlera do wykonania zadania wykonania operacji na Ogniwo
        /// 2) Wykonuje metode DoWorkAsync zdefiniowaną w handlerze.
        /// </summary>
        Task<OgnivoResult<TResult>> DoWorkAsync<TFeature, TResult>(TFeature featureInput, CancellationToken cancellationToken = default)
            where TFeature : IOgnivoFeature<TResult>;
    }
}
