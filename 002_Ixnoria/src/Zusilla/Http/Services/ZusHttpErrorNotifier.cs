/*
 * Forwards error data to the async handler subscribed to OnError and does nothing when none is
 * subscribed. Any exception from the handler is logged, not rethrown.
 */
using Ixnoria.Common.Log;
using Ixnoria.Zusilla.Core.Http;
using Ixnoria.Zusilla.Models.Http;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services
{
    internal class ZusHttpErrorNotifier : IZusHttpErrorNotifier, ILoggable
    {
        public event Func<ErrorData, Task> OnError;
        public async Task NotifyErrorAsync(ErrorData error)
        {
            try
            {
                if (OnError == null)
                {
                    return;
                }

                // With several subscribers, invoking the multicast Func returns only the last
                // delegate's Task, so only that one is awaited.
                await OnError(error);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }
    }
}
