/*
 * Builds database contexts and database descriptions from two process-wide strategies that
 * Initialize stores in static fields. Every public entry except the non-generic CreateContext
 * first runs InitCheck, so Initialize must be called before them. The generic CreateContext
 * overloads all lead into one private method. That method turns a zero year or number into null
 * and asks the build strategy which database type T maps to. Unless the caller passed a
 * DatabaseInfo, it looks one up through the name seeker, then hands the info, the optional
 * connection and the tracking flag to the build strategy. A failed lookup is logged together with
 * the list of known databases and ends in an exception.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Text;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

namespace Ixnoria.TheOverlord.DAL.Common.DbContextsManagement
{
    public static class ContextFactory
    {
        /// <summary>
        /// Supplies database descriptions by type, year and number, and the full list shown in the
        /// lookup-failure log; null until Initialize runs.
        /// </summary>
        private static IDatabaseNameSeeker _databaseNamesSeeker;
        /// <summary>
        /// Maps a context type to its database type and constructs the context; shared by every
        /// CreateContext path.
        /// </summary>
        private static IBuildContextStrategy _buildContextStrategy;

        /// <summary>
        /// Stores both strategies as given; passing null leaves InitCheck throwing until a later
        /// call supplies a value, and each call replaces them for every caller in the process.
        /// </summary>
        internal static void Initialize(
            IDatabaseNameSeeker databaseNamesSeeker,
            IBuildContextStrategy buildContextStrategy)
        {
            _databaseNamesSeeker = databaseNamesSeeker;
            _buildContextStrategy = buildContextStrategy;
        }

        public static DatabaseInfo GetDbInfo<T>(int? rokBazy, int? numerBazy) where T : IDbContext
        {
            InitCheck();

            // Zero counts as not given, so GetDbInfo<T>(0, 3) asks the seeker for year null and
            // number 3.
            if (rokBazy == 0)
            {
                rokBazy = null;
            }

            if (numerBazy == 0)
            {
                numerBazy = null;
            }

            var databaseType = GetDatabaseType<T>();
            var info = _databaseNamesSeeker.GetDatabaseInfo(databaseType, rokBazy, numerBazy);
            return info;
        }

        public static DatabaseInfo[] GetAllDbInfos()
        {
            InitCheck();
            // Returns a new array holding the MakeClone result of each known entry, not the
            // seeker's own collection.
            var infosWithDbName = _databaseNamesSeeker.Databases.Select(x => x.MakeClone()).ToArray();
            return infosWithDbName;
        }

        public static T CreateContext<T>(bool disableTracking = true) where T : IDbContext
        {
            var context = CreateContext<T>(null, null, null, null, disableTracking);
            return context;
        }

        public static T CreateContext<T>(int? rokBazy, int? numerBazy, bool disableTracking = true) where T : IDbContext
        {
            var context = CreateContext<T>(rokBazy, numerBazy, null, null, disableTracking);
            return context;
        }

        public static T CreateContext<T>(int? rokBazy, int? numerBazy, DbConnection conn, bool disableTracking = true) where T : IDbContext
        {
            var context = CreateContext<T>(rokBazy, numerBazy, conn, null, disableTracking);
            return context;
        }

        public static T CreateContext<T>(DatabaseInfo contextInfo, bool disableTracking = true) where T : IDbContext
        {
            // A supplied DatabaseInfo skips the seeker lookup, and year and number go in as null.
            var context = CreateContext<T>(null, null, null, contextInfo, disableTracking);
            return context;
        }

        public static T CreateContext<T>(DatabaseInfo contextInfo, DbConnection conn, bool disableTracking = true) where T : IDbContext
        {
            var context = CreateContext<T>(null, null, conn, contextInfo, disableTracking);
            return context;
        }

        public static IDbContext CreateContext(DatabaseInfo contextInfo, bool disableTracking = true)
        {
            // Goes straight to the build strategy without InitCheck or a database type lookup, and
            // with no connection.
            var context = _buildContextStrategy.BuildContext(contextInfo, null, disableTracking);
            return context;
        }

        private static T CreateContext<T>(int? rokBazy, int? numerBazy, DbConnection conn, DatabaseInfo contextInfo, bool disableTracking) where T : IDbContext
        {
            InitCheck();

            if (rokBazy == 0)
            {
                rokBazy = null;
            }

            if (numerBazy == 0)
            {
                numerBazy = null;
            }

            var databaseType = GetDatabaseType<T>();

            if (contextInfo == null)
            {
                // Only the overloads taking year and number reach this with a null contextInfo by
                // design; a caller-supplied info is used as it is.
                contextInfo = _databaseNamesSeeker.GetDatabaseInfo(databaseType, rokBazy, numerBazy);
            }

            // Also reached when a caller passes a null DatabaseInfo explicitly, because the lookup
            // above then runs with null year and number.
            if (contextInfo == null)
            {
                var logStringBuilder = new StringBuilder();

                // Lists every known database through its ToString, so the log shows what the
                // lookup could have matched.
                var availableDbNames = string.Join(
                    "xyz",
                    _databaseNamesSeeker.Databases.Select(x => "--> " + x.ToString() + " | "));

                // A null year or number prints as the word null; zero was already turned into null
                // above, so a request for year 0 also logs null.
                var paramInfo = $"Database: {databaseType}, year: {rokBazy?.ToString() ?? "null"}, number: {numerBazy?.ToString() ?? "null"}";

                logStringBuilder.AppendLine();
                logStringBuilder.AppendLine("Dostępne bazy:");
                logStringBuilder.AppendLine(availableDbNames);
                logStringBuilder.AppendLine();
                logStringBuilder.AppendLine("Parametry:");
                logStringBuilder.AppendLine(paramInfo);
                logStringBuilder.AppendLine();

                // The log gets the full database list, while the exception message carries only
                // the parameters.
                ActiveLogger.Instance.Log(logStringBuilder.ToString(), "ContextFactory - ", "TheOverlord");

                throw new NullReferenceException("Brak takiej bazy danych: " + paramInfo + "'.");
            }

            var dbContext = BuildContext<T>(contextInfo, conn, disableTracking);
            return dbContext;
        }

        private static T BuildContext<T>(DatabaseInfo info, DbConnection conn, bool disableTracking) where T : IDbContext
        {
            var dbContext = _buildContextStrategy.BuildContext<T>(info, conn, disableTracking);
            return dbContext;
        }

        private static EDatabaseType GetDatabaseType<T>() where T : IDbContext
        {
            var databaseType = _buildContextStrategy.GetDatabaseType<T>();
            return databaseType;
        }

        private static void InitCheck()
        {
            // A missing strategy of either kind produces the same message.
            if (_databaseNamesSeeker == null)
            {
                throw new InvalidOperationException($"Wymagany '{nameof(ContextFactory)}' nie został zainicjalizowany.");
            }

            if (_buildContextStrategy == null)
            {
                throw new InvalidOperationException($"Wymagany '{nameof(ContextFactory)}' nie został zainicjalizowany.");
            }
        }
    }
}
