/*
 * Lets only one version lookup run at a time by putting the wrapped getter behind a single-slot
 * SemaphoreSlim. Callers wait asynchronously, without blocking a thread. A wrapped getter that
 * keeps state in plain fields, as the caching getter does, then sees calls one after another.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;

namespace Ixnoria.DbSchemaGuard.Services.MelnotorDbVersionGetting
{
    internal class ThreadSafeDbVersionGetter : IMelnotorDbVersionGetter
    {
        private readonly IMelnotorDbVersionGetter _melnotorDbVersionGetter;
        private readonly SemaphoreSlim _semaphoreSlim;

        public ThreadSafeDbVersionGetter(IMelnotorDbVersionGetter melnotorDbVersionGetter)
        {
            _melnotorDbVersionGetter = melnotorDbVersionGetter;
            _semaphoreSlim = new SemaphoreSlim(1, 1);
        }

        public async Task<string> GetMelnotorDbVersionAsync(IConnectionStringData connData)
        {
            await _semaphoreSlim.WaitAsync();
            try
            {
                return await _melnotorDbVersionGetter.GetMelnotorDbVersionAsync(connData);
            }
            finally
            {
                // Runs in finally, so an exception from the wrapped getter still frees the slot
                // for the next caller.
                _semaphoreSlim.Release();
            }
        }
    }
}
