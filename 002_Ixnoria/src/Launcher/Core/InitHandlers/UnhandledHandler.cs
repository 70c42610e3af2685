/*
 * Handler for errors during initialization. It records which kind of failure happened and keeps
 * its success handler as a retry target in a shared store.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Log;


namespace Ixnoria.Launcher.Core.InitHandlers
{
    /// <summary>
    /// Used to handle during initialization errors. <br/>
    /// <inheritdoc cref="InitHandlerBase"/>
    /// </summary>
    internal class UnhandledHandler : InitHandlerBase, ILoggable 
    {
        private readonly UnhandledExceptionStore _unhandledExceptionStore;
        private readonly UnhandledTypeEnum _unhandledType;
        public UnhandledHandler(UnhandledExceptionStore unhandledExceptionStore, UnhandledTypeEnum unhandledType) : base(ActionTypeEnum.UnhandledException)
        {
            _unhandledExceptionStore = unhandledExceptionStore;
            _unhandledType = unhandledType;
        }

        public override void Handle(object? data)
        {
            // Nothing here calls a next handler. Retrying is left to whoever reads RetryHandler
            // from the store.
            _unhandledExceptionStore.UnhandledType = _unhandledType;
            _unhandledExceptionStore.RetryHandler = OnSuccessHandler;
        }

        public override void HandleWithAction(object? data = null)
        {
            // Handle runs on a background task and any fault is only logged. InvokeActionStarted
            // fires right away, without waiting for the store to be updated.
            Task.Run(() => Handle(data)).ContinueWith(t =>
            {
                if(t.IsFaulted)
                {
                    this.LogError("Unhandled initialization error.", t.Exception);
                }
            });
            InvokeActionStarted();
        }
    }
}
