/*
 * Runs the shared database initialization with the KSQL strategy and returns the database
 * descriptions found for the given connection string and provider.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Initialization;

namespace Ixnoria.TheOverlord.DAL.KSQL.Initialization
{
	public static class KSQLDALInitialization
	{
		public static IDatabaseInfo[] Initialize(string connectionString, EDBProvider dbProvider) => DALInitialization.Initialize(new KSQLDALInitializationStrategy(), connectionString, dbProvider);
	}
}
