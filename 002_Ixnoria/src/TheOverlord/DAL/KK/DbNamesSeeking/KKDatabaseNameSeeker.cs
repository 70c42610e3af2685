/*
 * Builds database-name seekers for the KK module and supplies the name patterns they match. Create
 * picks a concrete seeker from the provider. The SQL Server and PostgreSQL seekers derive from
 * this class and each gets a provider-specific helper. The in-memory seeker stands alone and
 * receives only the connection string. Derived seekers inherit PopulateRegexDictionary, which
 * turns the main database name held by the base class into one case-insensitive pattern per listed
 * database type.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.DatabaseNames;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Ixnoria.TheOverlord.DAL.KK.DbNamesSeeking
{
    internal abstract class KKDatabaseNameSeeker : DatabaseNameSeeker, IDatabaseNameSeeker
    {

        /// <summary>
        /// Passes the helper and connection string straight to the base class and adds no state of
        /// its own.
        /// </summary>
        internal KKDatabaseNameSeeker(
            IDatabaseNameSeekerDBHelper databaseNameSeekerDBHelper,
            string connectionString
        )
            : base(databaseNameSeekerDBHelper, connectionString)
        {
        }

        /// <summary>
        /// Instance field initializers run before the base constructor, so this value is already
        /// set while DatabaseNameSeeker's constructor runs.
        /// </summary>
        private readonly EDBProvider _databaseType = EDBProvider.SQLServer;

        /// <summary>
        /// SQL Server seekers report this SQLServer value. The PostgreSQL subclass overrides the
        /// property, so for that seeker the field is not what it reports.
        /// </summary>
        public override EDBProvider DBProvider => _databaseType;

        /// <summary>
        /// Maps a provider to its seeker, so adding a provider needs a new branch here. Any
        /// provider other than SQLServer, PostgreSQL or InMemory throws ArgumentException. For
        /// example, InMemory yields a KK_InMemory_DatabaseSeeker that receives no database helper.
        /// </summary>
        internal static IDatabaseNameSeeker Create(
            string connectionString,
            EDBProvider dbProvider
        )
        {
            IDatabaseNameSeeker method;

            if (dbProvider == EDBProvider.SQLServer)
                method = new KK_SQLServer_DatabaseNameSeeker(
                    new DatabaseNameSeekerSQLServerHelper(),
                    connectionString
                );

            else if (dbProvider == EDBProvider.PostgreSQL)
                method = new KK_Postgres_DatabaseNameSeeker(
                    new DatabaseNameSeekerPostgresHelper(),
                    connectionString
                );

            else if (dbProvider == EDBProvider.InMemory)
                method = new KK_InMemory_DatabaseSeeker(connectionString);

            else
                throw new ArgumentException(
                    $"This database provider '{dbProvider}' is not supported."
                );

            return method;
        }

        /// <summary>
        /// Each pattern is unanchored and case-insensitive, so it matches anywhere in a database
        /// name. Every type except Ixnoria is looked for as "&lt;main name&gt;-&lt;type&gt;", e.g.
        /// main name "abc" gives "abc-Historia".
        /// </summary>
        protected override Dictionary<EDatabaseType, Regex> PopulateRegexDictionary()
        {
            // The Ixnoria pattern is only the type name, so it also matches names that match the
            // dashed patterns; which entry wins depends on how the base class reads this
            // dictionary.
            Dictionary<EDatabaseType, Regex> dictionary = new Dictionary<EDatabaseType, Regex>
            {
                {
                    EDatabaseType.Ixnoria,
                    new Regex(
                        nameof(EDatabaseType.Ixnoria),
                        RegexOptions.IgnoreCase
                    )
                },
                {
                    EDatabaseType.Historia,
                    new Regex(
                        $"{_mainDatabaseName}-{nameof(EDatabaseType.Historia)}",
                        RegexOptions.IgnoreCase
                    )
                },
                {
                    EDatabaseType.Main,
                    new Regex(
                        $"{_mainDatabaseName}-{nameof(EDatabaseType.Main)}",
                        RegexOptions.IgnoreCase
                    )
                },
                {
                    EDatabaseType.Porta,
                    new Regex(
                        $"{_mainDatabaseName}-{nameof(EDatabaseType.Porta)}",
                        RegexOptions.IgnoreCase
                    )
                },
                {
                    EDatabaseType.Slow,
                    new Regex(
                        $"{_mainDatabaseName}-{nameof(EDatabaseType.Slow)}",
                        RegexOptions.IgnoreCase
                    )
                },
                {
                    EDatabaseType.Urz,
                    new Regex(
                        $"{_mainDatabaseName}-{nameof(EDatabaseType.Urz)}",
                        RegexOptions.IgnoreCase
                    )
                },
                {
                    EDatabaseType.Pisma,
                    new Regex(
                        $"{_mainDatabaseName}-{nameof(EDatabaseType.Pisma)}",
                        RegexOptions.IgnoreCase
                    )
                },
                {
                    EDatabaseType.Skany,
                    new Regex(
                        $"{_mainDatabaseName}-{nameof(EDatabaseType.Skany)}",
                        RegexOptions.IgnoreCase
                    )
                }
            };

            // Each call builds a new dictionary and new Regex objects; database types not listed
            // above get no pattern.
            return dictionary;
        }
    }
}
