using Ixnoria.Utils;

using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Core.Processor
{
    /// <summary>
    /// Handles one task type; the main database version is passed in so that handling can depend on
    /// it.
    /// </summary>
    public interface IOverlordTaskHandler<TTask, TResult> : IOverlordTaskHandler
        where TTask : IOverlordTask<TResult>
    {
        Task<FunctionResult<TResult>> ExecuteTaskAsync
        (
            TTask task,
            string mainDbVersion,
            CancellationToken cancellationToken = default
        );
    }

    /// <summary>
    /// Any task handler; the DI installer registers and resolves handlers by it.
    /// </summary>
    public interface IOverlordTaskHandler
    {
    }
}
