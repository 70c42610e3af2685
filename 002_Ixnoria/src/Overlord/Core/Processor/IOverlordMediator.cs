using Ixnoria.Utils;

using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Core.Processor
{
    /// <summary>
    /// Sends a task to the handler that matches its type and returns the handler's result.
    /// </summary>
    public interface IOverlordMediator
    {
        Task<FunctionResult<TResult>> ExecuteTaskAsync<TTask, TResult>
        (
            TTask command,
            CancellationToken cancellationToken = default
        )
            where TTask : IOverlordTask<TResult>;

        /// <summary>
        /// The same for a task whose type is known only at run time; the result type comes from
        /// the task.
        /// </summary>
        Task<FunctionResult<TResult>> ExecuteTaskAsync<TResult>
        (
            IOverlordTask<TResult> command,
            CancellationToken cancellationToken = default
        );
    }
}
