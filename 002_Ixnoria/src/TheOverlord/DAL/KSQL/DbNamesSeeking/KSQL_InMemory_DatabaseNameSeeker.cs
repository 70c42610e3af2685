/*
 * In-memory seeker that needs no server. It builds one DatabaseInfo up front for each
 * EDatabaseType value from EnumCollection. Each entry is named after its enum value.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbNamesSeeking
{
	internal class KSQL_InMemory_DatabaseNameSeeker : IDatabaseNameSeeker
	{
		public KSQL_InMemory_DatabaseNameSeeker(string connectionStringBase)
		{
			_connectionStringBase = connectionStringBase;
			// The connection string appends "_" and the type name; e.g. base "mem" with Skany
			// gives "mem_Skany".
			var values = new EnumCollection<EDatabaseType>(true).ToArray();
			_databases = values
				.Select(x => new DatabaseInfo()
				{
					ConnectionString = string.Format("{0}_{1}", _connectionStringBase, x), DatabaseType = x,
					DbNumber = null, Year = null, IsFirstPick = true, Name = x.ToString()
				}).ToList();
		}


		public List<DatabaseInfo> Databases => _databases;

		public EDBProvider DBProvider => EDBProvider.InMemory;
		public DatabaseInfo GetDatabaseInfo(EDatabaseType databaseType, int? rokBazy, int? numerBazy)
		{
			// Year and number are ignored; First throws InvalidOperationException if the type is
			// absent.
			return Databases.First(x => x.DatabaseType == databaseType);
		}

		private readonly List<DatabaseInfo> _databases;
		private readonly string _connectionStringBase;
	}
}
