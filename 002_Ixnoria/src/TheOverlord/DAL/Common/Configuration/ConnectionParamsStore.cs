/*
 * Holds one process-wide connection string and database provider in static fields.
 * InjectConnectionParams must be called before either getter, because both getters throw
 * InvalidOperationException until it has run.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using System;
using System.Diagnostics;

namespace Ixnoria.TheOverlord.DAL.Common.Configuration
{
    public static class ConnectionParamsStore
    {
        static string _connectionString;
        static EDBProvider _dbProvider;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool wasInitialized;

        public static bool WasInitialized { get => wasInitialized; private set => wasInitialized = value; }

        /// <summary>
        /// Each call overwrites the earlier values. Nothing is checked, so a null or empty
        /// connection string is stored and later returned as given.
        /// </summary>
        public static void InjectConnectionParams(string connectionString, EDBProvider dbProvider)
        {
            _connectionString = connectionString;
            _dbProvider = dbProvider;
            WasInitialized = true;
        }

        public static string GetConnectionString()
        {
            CheckInitialized();
            return _connectionString;
        }

        public static EDBProvider GetDbProvider()
        {
            CheckInitialized();
            return _dbProvider;
        }

        /// <summary>
        /// Both getters share this guard. Once injection has happened, the flag is never cleared.
        /// </summary>
        static void CheckInitialized()
        {
            if (!WasInitialized)
                throw new InvalidOperationException("The Connection parameters for the provided connection string are not initalized! They were or need to be injected!");
        }
    }
}
