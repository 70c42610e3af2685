/*
 * Runs an asynchronous delegate to completion from synchronous code by blocking the calling thread
 * until it finishes. The generic AwaitAsyncAction does the work. The non-generic overloads wrap a
 * plain Task delegate in one that returns a dummy value, so they can reuse it. The Safe variants
 * call it and turn any failure into a false return, with the exception in an out parameter,
 * logging it through ActiveLogger unless told not to.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using Ixnoria.Common.Log;

namespace Ixnoria.Utils
{
    public static class Synchronizer
    {
        public static bool AwaitAsyncActionSafe(Func<Task> actionGetter, out Exception exception, bool logExceptionIfOccurs = true)
        {
            exception = null;

            try
            {
                // The dummy return of 1 adapts the plain Task to the generic overload, and the
                // value is discarded.
                AwaitAsyncAction(async () =>
                {
                    await actionGetter();

                    return 1;
                });

                return true;
            }
            catch (Exception ex)
            {
                if (logExceptionIfOccurs)
                {
                    ActiveLogger.Instance.LogError(ex, nameof(Synchronizer), nameof(AwaitAsyncActionSafe));
                }

                // The exception handed out is the wrapper thrown by AwaitAsyncAction; the
                // delegate's own exception is its InnerException.
                exception = ex;

                return false;
            }
        }

        public static bool AwaitAsyncActionSafe<T>(
            Func<Task<T>> actionGetter,
            out Exception exception,
            out T result,
            bool logExceptionIfOccurs = true)
        {
            exception = null;
            result = default;

            try
            {
                result = AwaitAsyncAction(actionGetter);

                return true;
            }
            catch (Exception ex)
            {
                if (logExceptionIfOccurs)
                {
                    ActiveLogger.Instance.LogError(ex, nameof(Synchronizer), nameof(AwaitAsyncActionSafe));
                }

                exception = ex;

                return false;
            }
        }

        public static void AwaitAsyncAction(Func<Task> actionGetter)
        {
            AwaitAsyncAction(async () =>
            {
                await actionGetter();

                return 1;
            });
        }

        public static T AwaitAsyncAction<T>(Func<Task<T>> actionGetter)
        {
            ManualResetEventSlim asyncUpdateResetEvent = new ManualResetEventSlim(false);
            Exception pendingUpdateMethodException = null;
            T result = default;

            // Runs the delegate on a thread-pool thread, so its awaits continue on pool threads
            // rather than needing the caller's blocked thread.
            Task.Run(async () =>
            {
                try
                {
                    result = await actionGetter();
                }
                catch (Exception ex)
                {
                    pendingUpdateMethodException = ex;
                }
                finally
                {
                    asyncUpdateResetEvent.Set();
                }
            });

            // Blocks until the finally block signals, whether the delegate succeeded or threw.
            asyncUpdateResetEvent.Wait();

            if (pendingUpdateMethodException != null)
            {
                throw new Exception("Exception occurred while awaiting async action.", pendingUpdateMethodException);
            }

            return result;
        }
    }
}
