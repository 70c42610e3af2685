/*
 * Finds the databases on a server, works out each one's role (type, year, number and connection
 * string) and then picks the database that matches a requested type. The list is built lazily: the
 * first read of Databases, or a request for the main database before its name is known, runs
 * SearchForDatabases. That search either takes connection strings a user supplied through
 * UserDefinedDatabaseNamesInjector, or queries the server through SysContext. In the second case
 * it sorts each name by the main name, then the user's name dictionary, then the regexes from
 * PopulateRegexDictionary. Subclasses supply DBProvider.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ixnoria.TheOverlord.DAL.Common.DatabaseNames
{
    public abstract partial class DatabaseNameSeeker : IDatabaseNameSeeker, ILoggable
    {
        /// <summary>
        /// Used here only to read the main database name out of _connectionString.
        /// </summary>
        private readonly IDatabaseNameSeekerDBHelper _dbHelper;
        /// <summary>
        /// Connection string of the main database; the connection strings of all other databases
        /// are derived from it.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Null means no search has run yet; a search replaces the whole list.
        /// </summary>
        protected List<DatabaseInfo> _databases;
        protected string _mainDatabaseName;

        public abstract EDBProvider DBProvider { get; }

        protected DatabaseNameSeeker(IDatabaseNameSeekerDBHelper databaseNameSeekerDBHelper, string connectionString)
        {
            _databases = null;
            _mainDatabaseName = null;
            _connectionString = connectionString;
            _dbHelper = databaseNameSeekerDBHelper;
        }

        /// <summary>
        /// The first read runs the search; later reads return the cached list, even when it is
        /// empty.
        /// </summary>
        public List<DatabaseInfo> Databases
        {
            get
            {
                if (_databases == null)
                {
                    SearchForDatabases();
                }

                return _databases;
            }
        }

        /// <summary>
        /// rokBazy and numerBazy are only passed on to IsProper, so their meaning for a given type
        /// is decided there.
        /// </summary>
        public virtual DatabaseInfo GetDatabaseInfo(EDatabaseType databaseType, int? rokBazy, int? numerBazy)
        {
            if (databaseType == EDatabaseType.Main)
            {
                if (_mainDatabaseName == null)
                {
                    SearchForDatabases();
                }

                // Both sides are lower-cased and trimmed, so " MAIN " matches "main". If no main
                // name is known, mainDB is null and only an entry whose Name is null would match;
                // no match returns null.
                var mainDB = _mainDatabaseName?.ToLower()?.Trim();
                var dbInfo = Databases.Where(x => x.Name?.ToLower()?.Trim() == mainDB).FirstOrDefault();
                return dbInfo;
            }
            else
            {
                // OrderByDescending puts IsFirstPick entries first and keeps list order among
                // equal entries. For example, a user-named Skany database wins over a
                // regex-matched one that also fits.
                var dbInfo = Databases.OrderByDescending(database => database.IsFirstPick).Where(x => x.IsProper(databaseType, rokBazy, numerBazy)).FirstOrDefault();
                return dbInfo;
            }
        }

        protected virtual void SearchForDatabases()
        {
            // User-supplied strings replace discovery entirely: each entry is a first pick and is
            // named after its enum value, so the main name becomes the text of EDatabaseType.Main.
            if (UserDefinedDatabaseNamesInjector.ConnectionStringsProvided)
            {
                _databases = new List<DatabaseInfo>();
                foreach (var userProvided in UserDefinedDatabaseNamesInjector.ConnectionStrings)
                {
                    _databases.Add(new DatabaseInfo()
                    {
                        ConnectionString = userProvided.Value,
                        DatabaseType = userProvided.Key,
                        IsFirstPick = true,
                        Name = userProvided.Key.ToString()
                    });
                }

                _mainDatabaseName = _databases.Where(db => db.DatabaseType == EDatabaseType.Main).FirstOrDefault().Name;
            }
            else
            {
                // Order matters: assignment needs both the queried list and the main name, and the
                // regexes must exist before it runs.
                QueryOverDatabases();
                _mainDatabaseName = _dbHelper.ExtractMainDatabaseName(_connectionString);
                this.Log("Main database name: " + _mainDatabaseName);
                var regexDictionary = PopulateRegexDictionary();
                AssignDatabaseTypesAndConnectionStrings(regexDictionary);
            }
        }

        protected void QueryOverDatabases()
        {
            // The context connects with the main connection string and is disposed as soon as the
            // names are read.
            using (var context = new SysContext(_connectionString, this.DBProvider))
            {
                var allDbs = context.GetAllDatabases();
                _databases = allDbs.ToList();
                this.Log("Found databases: " + string.Join(", ", _databases.Select(x => x.Name)));
            }
        }

        private void AssignDatabaseTypesAndConnectionStrings(Dictionary<EDatabaseType, Regex> regexDictionary)
        {
            foreach (var database in _databases)
            {
                // This is an exact, case-sensitive comparison, unlike the one in GetDatabaseInfo;
                // the main database keeps the original connection string unchanged.
                if (database.Name == _mainDatabaseName)
                {
                    database.DatabaseType = EDatabaseType.Main;
                    database.ConnectionString = _connectionString;
                    continue;
                }

                var assigned = TryToAssignUsingUserProvidedDictionary(database);
                if (!assigned)
                {
                    AssignUsingRegex(database, regexDictionary);
                }

                // Derives the connection string by setting its database key to the database's
                // name, so "Database=main;User=main" becomes "Database=x;User=main". This also
                // overwrites any string set from the user dictionary.
                database.ConnectionString = ReplaceDatabaseName(_connectionString, database.Name);
            }
        }

        /// <summary>
        /// Sets the connection string's database key ("Database" and "Initial Catalog", whichever it
        /// has, else "Database") to the given name; the other keys stay as they are.
        /// </summary>
        internal static string ReplaceDatabaseName(string connectionString, string name)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var found = false;
            // If both keys are present, both are set to the new name.
            foreach (var key in new[] { "Database", "Initial Catalog" })
            {
                if (builder.ContainsKey(key))
                {
                    builder[key] = name;
                    found = true;
                }
            }
            if (!found)
                builder["Database"] = name;
            return builder.ConnectionString;
        }

        private bool TryToAssignUsingUserProvidedDictionary(DatabaseInfo database)
        {
            var assigned = false;
            // The lookup uses the database's type as it stands before reclassification, and
            // setting the string alone does not count as assigned.
            if (UserDefinedDatabaseNamesInjector.ConnectionStrings.ContainsKey(database.DatabaseType))
            {
                database.ConnectionString = UserDefinedDatabaseNamesInjector.ConnectionStrings[database.DatabaseType];
            }

            // An exact name match makes the first pair with that name decide the type and marks
            // the database as a first pick; only then does the method return true.
            if (UserDefinedDatabaseNamesInjector.Names.Any(known => known.Value == database.Name))
            {
                database.DatabaseType = UserDefinedDatabaseNamesInjector.Names.Where(known => known.Value == database.Name).First().Key;
                database.IsFirstPick = true;
                PerformAddtionalAssignmentsForSkanyAndPisma(database);
                assigned = true;
            }

            return assigned;
        }

        private void AssignUsingRegex(DatabaseInfo database, Dictionary<EDatabaseType, Regex> regexDictionary)
        {
            // The first regex that matches, in the dictionary's enumeration order, wins; if none
            // matches, the type stays as the query left it.
            foreach (var regex in regexDictionary)
            {
                if (regex.Value.IsMatch(database.Name))
                {
                    database.DatabaseType = regex.Key;
                    PerformAddtionalAssignmentsForSkanyAndPisma(database);
                    break;
                }
            }
        }

        private void PerformAddtionalAssignmentsForSkanyAndPisma(DatabaseInfo database)
        {
            // Porta is handled here too; the year lookup uses the enum's own name as the prefix.
            if (database.DatabaseType == EDatabaseType.Pisma || database.DatabaseType == EDatabaseType.Skany || database.DatabaseType == EDatabaseType.Porta)
            {
                // The year is the four digits right after the type name, case-insensitive, e.g.
                // "Skany2021" or "abc-Pisma2021" gives 2021; otherwise Year is null.
                var matchYear = Regex.Match(database.Name, @"(?<=" + database.DatabaseType + @")(?:\d{4})", RegexOptions.IgnoreCase);
                if (matchYear.Success)
                {
                    database.Year = int.Parse(matchYear.Value);
                }
                else
                {
                    database.Year = null;
                }

                this.PerformAdditionalAssignmentsForSkany(database);
            }
        }

        private void PerformAdditionalAssignmentsForSkany(DatabaseInfo database)
        {
            if (database.DatabaseType == EDatabaseType.Skany)
            {
                // Takes the first four-digit run plus an optional letter and digit and drops its
                // first character and any letter, e.g. "Skany20213" matches "20213" and gives 213. A match of
                // four digits alone yields a three-digit number.
                var matchDbNumber = Regex.Match(database.Name, @"(?:\d{4})(?:[A-Za-z])?\d?", RegexOptions.IgnoreCase);
                if (matchDbNumber.Success)
                {
                    // For example, "Skany2021A5" matches "2021A5", which becomes "021A5" and then
                    // "0215", giving 215.
                    database.DbNumber = int.Parse(Regex.Replace(matchDbNumber.Value.Remove(0, 1), @"[A-Za-z]", string.Empty));
                }
                else
                {
                    database.DbNumber = null;
                }
            }
        }
    }
}
