/*
 * Describes one in-memory database per database type without querying anything. The constructor
 * builds the list once, and lookups pick from it by type.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.DbNamesSeeking
{
    internal class KK_InMemory_DatabaseSeeker : IDatabaseNameSeeker
    {
        private readonly string _connectionStringBase;

        public KK_InMemory_DatabaseSeeker(string connectionStringBase)
        {
            _connectionStringBase = connectionStringBase;

            // Each entry's connection string is the base plus the type name, e.g. base "kk_" and
            // Historia give "kk_Historia"; year and number stay null.
            _databases = new EnumCollection<EDatabaseType>(
                    true
           ).ToArray().Select(
               x => new DatabaseInfo
               {
                   ConnectionString = $"{_connectionStringBase}{x}",
                   DatabaseType = x,
                   DbNumber = null,
                   Year = null,
                   IsFirstPick = true,
                   Name = $"{x}"
               }
           ).ToList();
        }

        private readonly List<DatabaseInfo> _databases;

        public List<DatabaseInfo> Databases => _databases;

        public EDBProvider DBProvider => EDBProvider.InMemory;
        public DatabaseInfo GetDatabaseInfo(EDatabaseType databaseType, int? rokBazy, int? numerBazy)
        {
            // Year and number are ignored here; First throws InvalidOperationException when no
            // entry has the requested type.
            var database = Databases.First(x => x.DatabaseType == databaseType);

            return database;
        }
    }
}
