/*
 * Static hooks that let any code report whether a database update succeeded or failed; raising one
 * with no subscribers does nothing.
 */
using System;

namespace Ixnoria.TheOverlord.DAL.Common.DbUpdaters
{
    public static class DbUpdateEvents
    {
        public static event Action DbUpdateSucceed;
        public static event Action DbUpdateFailed;

        public static void RaiseUpdateSucceedEvent()
        {
            DbUpdateSucceed?.Invoke();
        }

        public static void RaiseUpdateFailedEvent()
        {
            DbUpdateFailed?.Invoke();
        }
    }
}
