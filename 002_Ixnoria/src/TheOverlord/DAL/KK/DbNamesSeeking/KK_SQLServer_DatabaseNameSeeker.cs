/*
 * SQL Server variant of the KK name seeker. It adds nothing, so its SQLServer provider and its
 * patterns all come from KKDatabaseNameSeeker.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.DatabaseNames;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.Utils;
using System.Collections.Concurrent;

namespace Ixnoria.TheOverlord.DAL.KK.DbNamesSeeking
{
    internal class KK_SQLServer_DatabaseNameSeeker : KKDatabaseNameSeeker, IDatabaseNameSeeker
    {
        /// <summary>
        /// Only forwards the helper and connection string to the base.
        /// </summary>
        internal KK_SQLServer_DatabaseNameSeeker(
            IDatabaseNameSeekerDBHelper databaseNameSeekerDBHelper,
            string connectionString
        )
            : base(databaseNameSeekerDBHelper, connectionString)
        {
        }
    }
}
