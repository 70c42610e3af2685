/*
 * Declares, per EDBProvider, factories for an IDatabaseNameSeeker, which also needs a connection
 * string, and for an IBuildContextStrategy.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    public interface IDALInitializationStrategy
    {
        public IDatabaseNameSeeker GetNameSeeker(string connectionString, EDBProvider dbProvider);

        public IBuildContextStrategy GetBuildContextStrategy(EDBProvider dbProvider);
    }
}
