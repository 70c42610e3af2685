// Stand-in for the AsyncEnumerator package (Dasync.Collections), not served here: only the
// ParallelForEachAsync extension that the code calls, handed on to .NET's Parallel.ForEachAsync.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Dasync.Collections
{
    public static class ParallelForEachExtensions
    {
        /// <summary>
        /// Runs the action for every item, at most maxDegreeOfParallelism at a time (0 or less: no limit), and
        /// finishes when all have finished; an exception of an action fails the returned task.
        /// </summary>
        public static Task ParallelForEachAsync<T>(this IEnumerable<T> collection, Func<T, Task> asyncItemAction,
            int maxDegreeOfParallelism = 0, CancellationToken cancellationToken = default)
        {
            var options = new ParallelOptions
            {
                MaxDegreeOfParallelism = maxDegreeOfParallelism > 0 ? maxDegreeOfParallelism : -1,
                CancellationToken = cancellationToken
            };

            return Parallel.ForEachAsync(collection, options, async (item, _) => await asyncItemAction(item));
        }
    }
}
