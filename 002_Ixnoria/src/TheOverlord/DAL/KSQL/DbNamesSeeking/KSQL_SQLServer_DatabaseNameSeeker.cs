/*
 * SQL Server variant of the KSQL seeker; it adds no behaviour beyond the base and reports SQL
 * Server as its provider.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.DatabaseNames;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbNamesSeeking
{
	internal class KSQL_SQLServer_DatabaseNameSeeker : KSQLDatabaseNameSeeker, IDatabaseNameSeeker
	{
		/// <summary>
		/// Holds the same value as the base class field, but as a separate field of its own.
		/// </summary>
		private readonly EDBProvider _dbProvider = EDBProvider.SQLServer;
		public override EDBProvider DBProvider => _dbProvider;

		internal KSQL_SQLServer_DatabaseNameSeeker(IDatabaseNameSeekerDBHelper databaseNameSeekerDBHelper,
			string connectionString) : base(databaseNameSeekerDBHelper, connectionString)
		{
		}
	}
}
