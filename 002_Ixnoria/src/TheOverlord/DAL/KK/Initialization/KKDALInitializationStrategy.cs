/*
 * Provides the KK parts of data-layer initialization: a database name seeker built from the
 * connection string and provider, and a context-building strategy for that provider.
 */
#nullable enable
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Initialization;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.DbNamesSeeking;

namespace Ixnoria.TheOverlord.DAL.KK.Initialization
{
    internal class KKDALInitializationStrategy : IDALInitializationStrategy
    {


        public IDatabaseNameSeeker GetNameSeeker(string connectionString, EDBProvider dbProvider)
        {
            // The seeker comes from a static factory method, not a constructor.
            return KKDatabaseNameSeeker.Create(connectionString, dbProvider);
        }




        public IBuildContextStrategy GetBuildContextStrategy(EDBProvider dbProvider)
        {
            return new KKBuildContextStrategy(dbProvider);
        }
    }
}
