/*
 * Runs a task by reading the configured system type and main database version and asking the
 * resolver for a matching handler. It then runs that handler, logs before and after, and returns
 * the handler's result. The two-type-parameter method runs the work through Task.Run and turns any
 * exception into a failed FunctionResult. The one-type-parameter overload finds the concrete task
 * type at run time and reaches the other overload through reflection.
 */
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Processor.Mediator;
using Ixnoria.Common.Log;

namespace Ixnoria.Overlord.Processor.Mediator
{
    using Ixnoria.Utils;
    using Core;

    using System;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;

    internal class OverlordMediator : IOverlordMediator, ILoggable
    {
        private readonly IHandlerResolver _handlerResolver;

        private readonly IOverlordConfigurationService _configService;

        public OverlordMediator(IHandlerResolver handlerResolver, IOverlordConfigurationService configService)
        {
            _handlerResolver = handlerResolver;
            _configService = configService;
        }

        public async Task<FunctionResult<TResult>> ExecuteTaskAsync<TTask, TResult>(TTask command, CancellationToken cancellationToken = default) where TTask : IOverlordTask<TResult>
        {
            try
            {
                // A null result is turned into an exception here, so the catch below reports it as
                // a failure instead of returning null.
                return await Task.Run(() => ExecuteTaskCoreAsync<TTask, TResult>(command, cancellationToken))
                    ?? throw new Exception("Brak wyniku wykonania zadania");
            }
            catch (Exception ex)
            {
                return FunctionResult<TResult>.Failure(ex, "Błąd podczas wykonywania zadania");
            }
        }

        /// <summary>
        /// This is looked up once per type: the public ExecuteTaskAsync overload with two generic
        /// parameters. Single throws if there is not exactly one such overload.
        /// </summary>
        private static readonly MethodInfo ExecuteTaskOfTaskTypeAsync = typeof(OverlordMediator).GetMethods()
            .Single(m => m.Name == nameof(ExecuteTaskAsync) && m.GetGenericArguments().Length == 2);

        /// <summary>
        /// The handler is chosen by the command's runtime type, taken from command.GetType(). A
        /// null command throws here, before the try block of the other overload.
        /// </summary>
        public Task<FunctionResult<TResult>> ExecuteTaskAsync<TResult>(IOverlordTask<TResult> command, CancellationToken cancellationToken = default)
            => (Task<FunctionResult<TResult>>)ExecuteTaskOfTaskTypeAsync
                .MakeGenericMethod(command.GetType(), typeof(TResult))
                .Invoke(this, new object[] { command, cancellationToken });

        private async Task<FunctionResult<TResult>> ExecuteTaskCoreAsync<TTask, TResult>(TTask command, CancellationToken cancellationToken = default) where TTask : IOverlordTask<TResult>
        {
            FunctionResult<Core.Configuration.Data.IOverlordConfiguration> config = await _configService.GetConfigurationAsync();

            // When the configuration fails, its exception and message are passed on and no handler
            // is resolved.
            if (config.HasFailed)
            {
                return FunctionResult<TResult>.Failure(config.Exception.Value, config.ErrorMessage);
            }

            Core.Configuration.Data.EHandledSystemType handledSystemType = config.Data.HandledSystemType;

            string mainDatabaseVersion = config.Data.MainDatabaseVersion;

            var handler = _handlerResolver.Resolve<TTask, TResult>(command, handledSystemType, mainDatabaseVersion);

            var loggerMsg = $"{handledSystemType} (v:{mainDatabaseVersion}) ==> {handler.GetType().ToDescriptiveString()}";

            this.Log($@"> Wykonywanie zadania dla {loggerMsg}");

            // The database version that chose the handler is also given to it.
            var result = await handler.ExecuteTaskAsync(command, mainDatabaseVersion, cancellationToken);

            this.Log($@"> {(result.IsOK ? "Zakończony sukcesem" : "Zakończony niepowodzeniem")} {loggerMsg}");

            return result;
        }
    }
}
