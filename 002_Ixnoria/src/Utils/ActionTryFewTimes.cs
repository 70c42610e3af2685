using System;
using System.Threading.Tasks;

namespace Ixnoria.Utils
{
    /// <summary>
    /// Runs an action that reports success until it succeeds, at most the given number of times, waiting the
    /// given delay between tries.
    /// </summary>
    public static class ActionTryFewTimes
    {
        public static async Task<bool> TakeActionFewTimes(Func<Task<bool>> action, int times, int delayMilliseconds)
        {
            for (var attempt = 1; attempt <= times; attempt++)
            {
                if (await action())
                    return true;

                if (attempt < times)
                    await Task.Delay(delayMilliseconds);
            }

            return false;
        }
    }
}
