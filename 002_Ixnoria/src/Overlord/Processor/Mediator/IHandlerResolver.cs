/*
 * Finds the handler for a task and result type, chosen by the handled system type and the database
 * version string.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Processor.Mediator
{
    public interface IHandlerResolver
    {
        IOverlordTaskHandler<TTask, TResult> Resolve<TTask, TResult>(
            TTask command,
            EHandledSystemType handledSystem,
            string databaseVersion)
            where TTask : IOverlordTask<TResult>;
    }
}
