/*
 * PostgreSQL variant of the KK name seeker; it keeps the inherited patterns and changes only the
 * reported provider.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.DatabaseNames;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.DAL.KK.DbNamesSeeking
{
    internal class KK_Postgres_DatabaseNameSeeker : KKDatabaseNameSeeker, IDatabaseNameSeeker
    {
        /// <summary>
        /// Overrides the base's SQLServer value, which the inherited field would otherwise report.
        /// </summary>
        public override EDBProvider DBProvider => EDBProvider.PostgreSQL;

        internal KK_Postgres_DatabaseNameSeeker(
            IDatabaseNameSeekerDBHelper databaseNameSeekerDBHelper,
            string connectionString
        )
            : base(databaseNameSeekerDBHelper, connectionString)
        {
        }
    }
}
