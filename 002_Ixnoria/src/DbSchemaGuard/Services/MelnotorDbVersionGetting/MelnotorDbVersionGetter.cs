/*
 * Reads the database version by running the connection tester and returning the version it
 * reports. The test runs synchronously before the method returns, and its result is wrapped in an
 * already completed task. A missing or unsuccessful test result becomes an exception that carries
 * the tester's collected exceptions as its inner exception.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;

namespace Ixnoria.DbSchemaGuard.Services.MelnotorDbVersionGetting
{
    internal class MelnotorDbVersionGetter : IMelnotorDbVersionGetter
    {

        private readonly IMelnotorConnectionTester _melnotorConnectionTester;

        public MelnotorDbVersionGetter(IMelnotorConnectionTester melnotorConnectionTester)
        {
            _melnotorConnectionTester = melnotorConnectionTester;
        }

        public Task<string> GetMelnotorDbVersionAsync(IConnectionStringData connData)
        {
            var result = _melnotorConnectionTester.TestConnection(connData);

            // Comparing with true catches both a null result and IsSuccessful being false.
            if(result?.IsSuccessful != true)
            {
                throw new Exception(
                    "Próba pozyskania wersji bazy Melnotor nie przyniosła oczekiwanego stanu.",
                    result?.AggregateExceptions());
            }

            return Task.FromResult(result?.DatabaseVersion);
        }
    }
}
