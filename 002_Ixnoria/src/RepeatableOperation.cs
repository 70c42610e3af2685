/*
 * Retries an asynchronous or synchronous operation until it succeeds or the allowed attempts run
 * out, waiting between failures with a delay that grows by a multiplier. Every failure is wrapped
 * in a RepeatableOperationException that records its attempt number. If all attempts fail, those
 * wrappers are thrown together in one AggregateException. The synchronous overload turns its
 * action into a completed task and reuses the async loop.
 */
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria
{
    public static partial class RepeatableOperation
    {
        public partial class RepeatableOperationException : Exception
        {
            private readonly int _attemptNumber;
            private readonly int _totalAttemptsCount;

            /// <summary>
            /// The base message is null because Message is overridden and built from the attempt
            /// numbers.
            /// </summary>
            public RepeatableOperationException(int attemptNumber, int totalAttemptsCount, Exception innerException) : base(null, innerException)
            {
                _attemptNumber = attemptNumber;
                _totalAttemptsCount = totalAttemptsCount;
            }

            public int AttemptNumber => _attemptNumber;
            public int TotalAttemptsCount => _totalAttemptsCount;
            public override string Message => $"Attempt {AttemptNumber}/{TotalAttemptsCount} finished with error.";
        }

        /// <summary>
        /// If maxAttempts is zero or negative, the loop never runs, so the operation is not called
        /// and nothing is thrown.
        /// </summary>
        public static async Task RepeatOnFailureAsync(Func<Task> operation, int maxAttempts, int initialTimeoutMiliseconds, double timeoutMultiplier = 1.5)
        {
            var exceptions = new List<Exception>();
            var timeoutInMiliseconds = initialTimeoutMiliseconds;

            for (int i = 0; i < maxAttempts; i++)
            {
                try
                {
                    await operation();

                    // On success, errors from earlier failed attempts are dropped and are not
                    // reported.
                    break;
                }
                catch (Exception ex)
                {
                    exceptions.Add(new RepeatableOperationException(i + 1, maxAttempts, ex));

                    // The last attempt throws at once, without a delay.
                    if (i == maxAttempts - 1)
                    {
                        throw new AggregateException("All attempts finished with errors.", exceptions);
                    }
                    else
                    {
                        await Task.Delay(timeoutInMiliseconds);
                        // The delay grows after each wait and is truncated to int: with 100 ms and
                        // 1.5 the waits are 100, 150, then 225 ms.
                        timeoutInMiliseconds = (int)(timeoutInMiliseconds * timeoutMultiplier);
                    }
                }
            }
        }

        public static void RepeatOnFailure(Action operation, int maxAttempts, int initialTimeoutMiliseconds, double timeoutMultiplier = 1.5)
        {
            Synchronizer.AwaitAsyncAction(
                () => RepeatOnFailureAsync(
                    () =>
                    {
                        // An exception thrown here happens while the loop is awaiting the
                        // operation, so the same catch records it and retries.
                        operation();

                        return Task.CompletedTask;
                    },
                    maxAttempts,
                    initialTimeoutMiliseconds,
                    timeoutMultiplier
                ));
            }
    }
}
