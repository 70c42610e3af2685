/*
 * Supplies the KSQL parts that the shared initializer asks for: a name seeker built from the
 * connection string and provider, and a context-building strategy bound to that provider.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.DbNamesSeeking;

namespace Ixnoria.TheOverlord.DAL.KSQL.Initialization
{
	internal class KSQLDALInitializationStrategy : IDALInitializationStrategy
	{
		public IDatabaseNameSeeker GetNameSeeker(string connectionString, EDBProvider dbProvider) => KSQLDatabaseNameSeeker.Create(connectionString, dbProvider);

		/// <summary>
		/// Each call creates a new strategy.
		/// </summary>
		public IBuildContextStrategy GetBuildContextStrategy(EDBProvider dbProvider) => new KSQLBuildContextStrategy(dbProvider);
	}
}
