/*
 * Starts tasks without awaiting them while still observing failures. Every Forget overload ends in
 * the one that hands unfinished or faulted tasks to ForgetAwaited, which awaits each one and
 * passes any exception to an optional handler, possibly built on ActiveLogger.
 */
using Ixnoria.Common.Log;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class TaskExt
    {
        public static void Forget(this Task task)
        {
            task.Forget(null);
        }
        public static void Forget(this Task task, Action<Exception> errorLogger = null)
        {
            // Tasks already completed successfully or cancelled are not awaited, so a cancellation
            // is never reported.
            if (!task.IsCompleted || task.IsFaulted)
            {
                _ = ForgetAwaited(task, errorLogger);
            }
        }
        public static void Forget(this Task task, bool logError = false, string additionalErrorMessageIfLoggingEnabled = "")
        {
            Action<Exception> errorHandler = null;
            if (logError)
            {
                if (string.IsNullOrWhiteSpace(additionalErrorMessageIfLoggingEnabled))
                {
                    errorHandler = (ex) => ActiveLogger.Instance.LogError(ex);
                }
                else
                {
                    errorHandler = (ex) => ActiveLogger.Instance.LogError(additionalErrorMessageIfLoggingEnabled, ex);
                }
            }

            task.Forget(errorHandler);
        }
        
        private static async Task ForgetAwaited(Task task, Action<Exception> errorLogger)
        {
            try
            {
                // ConfigureAwait(false) lets the handler run without resuming on the caller's
                // context.
                await task.ConfigureAwait(false);
            }
            catch (Exception e)
            {
                errorLogger?.Invoke(e);
            }
        }
    }
}
