using System;
using System.Diagnostics;
using System.Threading;

namespace Ixnoria.Utils
{
    /// <summary>
    /// Retries any exception, not only lock failures, until the timeout runs out.
    /// </summary>
    public static class SafeFileOperation
    {
        /// <summary>
        /// It perform given file open-close operation and retry in the event that it is not successful due to locking of files
        /// by operating system for a period of time.
        /// In the event of failure after specified time (<paramref name="timeoutMiliseconds"/>),
        /// it throws one of the exceptions thrown by the file open-close operation or not (controlled by <paramref name="throwException"/>).
        /// </summary>
        /// <param name="operation"> File open-close operation. </param>
        /// <param name="timeoutMiliseconds"> The maximum retrying time (in miliseconds). </param>
        /// <param name="threadSleepInterval"> One retry time (in miliseconds). </param>
        /// <param name="throwException"> Determine if exception should be thrown or not after exceeded timeout. </param>
        public static T Perform<T>(Func<T> operation,
            int timeoutMiliseconds = 10000, int threadSleepInterval = 500, bool throwException = true)
        {
            T result = default;

            // The result is captured through the closure; if all attempts fail and throwException
            // is false, default(T) is returned.
            Perform(() => result = operation(), timeoutMiliseconds, threadSleepInterval, throwException);

            return result;
        }

        /// <summary>
        /// Overload for void delegates.
        /// </summary>
        public static void Perform(Action operation,
            int timeoutMiliseconds = 10000, int threadSleepInterval = 500, bool throwException = true)
        {
            var stopwatch = Stopwatch.StartNew();

            while (true)
            {
                try
                {
                    operation();
                    stopwatch.Stop();
                    break;
                }
                catch
                {
                    // The elapsed time is only checked after a failure, so the last attempt may
                    // start near the timeout and the total can run past it by one sleep plus one
                    // operation.
                    if (stopwatch.ElapsedMilliseconds >= timeoutMiliseconds)
                    {
                        if (throwException)
                        {
                            // Rethrows only the exception from the last attempt; earlier ones are
                            // dropped.
                            throw;
                        }
                        break;
                    }

                    Thread.Sleep(threadSleepInterval);
                }
            }
        }
    }
}
