/*
 * PostgreSQL variant of the KSQL seeker; it inherits the config and pattern handling unchanged and
 * only changes the reported provider.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.DatabaseNames;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbNamesSeeking
{
	internal class KSQL_Postgres_DatabaseNameSeeker : KSQLDatabaseNameSeeker, IDatabaseNameSeeker
	{
		/// <summary>
		/// Overrides the base SQLServer value so callers see PostgreSQL.
		/// </summary>
		public override EDBProvider DBProvider => EDBProvider.PostgreSQL;

		internal KSQL_Postgres_DatabaseNameSeeker(IDatabaseNameSeekerDBHelper databaseNameSeekerDBHelper,
			string connectionString) : base(databaseNameSeekerDBHelper, connectionString)
		{
		}
	}
}
