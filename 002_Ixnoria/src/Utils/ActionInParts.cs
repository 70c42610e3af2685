/*
 * Splits a sequence into consecutive chunks of a given size and passes each chunk to a
 * caller-supplied action, either one chunk at a time or all chunks at once on the thread pool.
 * Each variant first checks whether the whole input fits in one chunk, and if so calls the action
 * once. Otherwise chunk i is built with Skip(i * dataPortion).Take(dataPortion), and the variants
 * that return results gather every call's output into one collection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Utils
{
    public static class ActionInParts
    {
        public static void TakeActionInParts<T>(Action<IEnumerable<T>> action, IEnumerable<T> data, int dataPortion = 10)
        {
            // When the input is no larger than one portion, the action receives the original
            // sequence itself, not a chunked copy.
            if (data.Count() <= dataPortion)
            {
                action(data);
                return;
            }

            // The number of passes is the count divided by the portion, using integer division,
            // plus one; for 25 items and a portion of 10 that gives 3 passes, covering items 0–9,
            // 10–19 and 20–24.
            for (var i = 0; i < data.Count() / dataPortion + 1; i++)
            {
                action(data.Skip(i * dataPortion).Take(dataPortion));
            }
        }

        public static IEnumerable<W> TakeActionInParts<T, W>(Func<IEnumerable<T>, IEnumerable<W>> action,
            IEnumerable<T> data, int dataPortion = 10)
        {
            // Results are appended in chunk order, so the output keeps input order as long as the
            // action keeps order within each chunk.
            var res = new List<W>();
            if (data.Count() <= dataPortion)
            {
                res = new List<W>(action(data));
            }
            else
            {
                for (int i = 0; i < data.Count() / dataPortion + 1; i++)
                {
                    // ToList materializes the chunk, so the action gets a concrete list instead of
                    // a deferred query over data.
                    var x = action(data.Skip(i * dataPortion).Take(dataPortion).ToList());
                    res.AddRange(x);
                }
            }

            return res;
        }

        public static async Task<IEnumerable<W>> TakeActionInParts<T, W>(Func<IEnumerable<T>, Task<IEnumerable<W>>> action, IEnumerable<T> data, int dataPortion = 10)
        {
            var res = new List<W>();
            if (data.Count() <= dataPortion)
            {
                res = new List<W>(await action(data));
            }
            else
            {
                for (int i = 0; i < data.Count() / dataPortion + 1; i++)
                {
                    // Each chunk's task is awaited before the next chunk is taken, so calls to the
                    // action never overlap.
                    var x = await action(data.Skip(i * dataPortion).Take(dataPortion).ToList());
                    res.AddRange(x);
                }
            }

            return res;
        }

        public static async Task<IEnumerable<W>> TakeActionInParallelParts<T, W>(
            Func<IEnumerable<T>, Task<IEnumerable<W>>> action, IEnumerable<T> data, int dataPortion = 10)
        {
            // ConcurrentBag lets the concurrent chunk tasks add results without a lock, but the
            // returned collection has no ordering by chunk or input.
            var res = new ConcurrentBag<W>();
            if (data.Count() <= dataPortion)
            {
                res = new ConcurrentBag<W>(await action(data));
            }
            else
            {
                // Every chunk task starts at once through Task.Run, and WhenAll finishes only
                // after all of them complete; an exception from any chunk is rethrown here.
                await Task.WhenAll(Enumerable.Range(0, (data.Count() / dataPortion) + 1).Select(i => Task.Run(async () =>
                    {
                        // Here the chunk is passed as a deferred Skip/Take query, which is
                        // evaluated only when the action enumerates it.
                        var x = await action(data.Skip(i * dataPortion).Take(dataPortion));
                        res.AddRange(x);
                    })
                ));
            }

            return res;
        }

        public static async Task TakeActionInParallelParts<T>(
            Func<IEnumerable<T>, Task> action, IEnumerable<T> data, int dataPortion = 10)
        {
            if (data.Count() <= dataPortion)
            {
                await action(data);
            }
            else
            {
                await Task.WhenAll(Enumerable.Range(0, (data.Count() / dataPortion) + 1).Select(i => Task.Run(async () =>
                    {
                        await action(data.Skip(i * dataPortion).Take(dataPortion));
                    })
                ));
            }
        }

        public static async Task TakeActionInParts<T>(
            Func<IEnumerable<T>, Task> action, IEnumerable<T> data, int dataPortion = 10)
        {
            if (data.Count() <= dataPortion)
            {
                await action(data);
            }
            else
            {
                for (int i = 0; i < data.Count() / dataPortion + 1; i++)
                {
                    await action(data.Skip(i * dataPortion).Take(dataPortion));
                }
            }
        }

        /// <summary>
        /// Items are added one at a time because ConcurrentBag has no range-add method of its own.
        /// </summary>
        private static void AddRange<T>(this ConcurrentBag<T> cb, IEnumerable<T> elementsToAdd)
        {
            foreach (var element in elementsToAdd)
                cb.Add(element);
        }
    }
}
