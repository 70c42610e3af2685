/*
 * Remembers the last version lookup and answers repeated requests for the same database without
 * calling the wrapped getter. There is one entry only, keyed by the built connection string
 * together with the Postgres flag. A request with different data replaces that entry after its own
 * lookup. A null result is stored and reused like any other value.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;

namespace Ixnoria.DbSchemaGuard.Services.MelnotorDbVersionGetting
{
    internal class CachedDbVersionGetter : IMelnotorDbVersionGetter
    {
        private readonly IMelnotorDbVersionGetter _melnotorDbVersionGetter;

        private string _previousConnectionString;
        private bool _previousIsPostgres;
        private string _prviousResult;

        public CachedDbVersionGetter(IMelnotorDbVersionGetter melnotorDbVersionGetter)
        {
            _melnotorDbVersionGetter = melnotorDbVersionGetter;
        }

        public async Task<string> GetMelnotorDbVersionAsync(IConnectionStringData connData)
        {
            var conn = ConnectionStringBuilder.GetConnectionString(connData);
            // The null test makes the first call always go to the wrapped getter. Example: two
            // calls with equal data and Postgres false make one inner call, and a third with
            // Postgres true makes another.
            if (_previousConnectionString != null
                && _previousConnectionString == conn
                && _previousIsPostgres == connData.IsPostgres)
            {
                return _prviousResult;
            }
            // Key fields are set after the await, so if the wrapped call throws, the next call
            // with the same data repeats the lookup.
            var result = await _melnotorDbVersionGetter.GetMelnotorDbVersionAsync(connData);
            _previousConnectionString = conn;
            _previousIsPostgres = connData.IsPostgres;
            _prviousResult = result;
            return _prviousResult;
        }
    }
}
