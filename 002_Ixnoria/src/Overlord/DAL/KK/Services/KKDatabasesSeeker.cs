/*
 * Lists database names on the server of the given connection and sorts them into groups named
 * after the connected database. Names are fetched once with a provider-specific query, then
 * filtered by regular expressions into per-number "uds"/"pds" databases, a single central
 * "uds"/"pds" database each, and the connected database itself. All groups are packed into one
 * DatabasesInfo.
 */
using System.Data;
using System.Linq;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.DAL.KK.Models.UtilsEntities;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Dapper;
using Ixnoria.Overlord.Core.Configuration.Data;
using System;


namespace Ixnoria.Overlord.DAL.KK.Services
{
    public class KKDatabasesSeeker : IKKDatabasesSeeker
    {
        public virtual async Task<DatabasesInfo> SeekDatabasesNamesAsync(IConnection mainDatabaseConnection)
        {
            // PostgreSQL gets its own query text; any other provider type gets the MS SQL one.
            string query = mainDatabaseConnection.ProviderType.IsPostgreSQL()
                ? KKQueryBuilder.BuildPostgreCipData()
                : KKQueryBuilder.BuildMsSqlCipData();

            var serverDbConnection = mainDatabaseConnection.DbConnection;

            var allDatabaseNames = (await serverDbConnection.QueryAsync<string>(query)).ToArray();

            // With a connected database named "kk", this matches "uds" followed by exactly six
            // digits, then "_kk", ignoring case. Passing true makes the helper return DatabaseInfo
            // items, so the cast succeeds.
            var udsDatabases = ExtractDatabases(@"^uds\d{6}_" + serverDbConnection.Database + "$", true, allDatabaseNames)
                    .Cast<DatabaseInfo>().ToArray();

            var pdsDatabases = ExtractDatabases(@"^pds\d{6}_" + serverDbConnection.Database + "$", true, allDatabaseNames)
                    .Cast<DatabaseInfo>().ToArray();

            // First() throws InvalidOperationException when no central database matches, so a
            // missing central database fails the whole call.
            var udsCentralDatabase = ExtractDatabases(@"^uds_" + serverDbConnection.Database + "$", false, allDatabaseNames).First();

            var pdsCentralDatabase = ExtractDatabases(@"^pds_" + serverDbConnection.Database + "$", false, allDatabaseNames).First();

            var cipDatabase = new SimpleDatabaseInfo() { DatabaseName = serverDbConnection.Database };

            var retVal = new DatabasesInfo(udsDatabases, pdsDatabases, udsCentralDatabase, pdsCentralDatabase, cipDatabase);

            return retVal;
        }

        /// <summary>
        /// When checkAlsoYearAndNumber is false, every matching name becomes a SimpleDatabaseInfo.
        /// Otherwise a DatabaseInfo with year and number is built instead.
        /// </summary>
        private static SimpleDatabaseInfo[] ExtractDatabases(string regexPattern, bool checkAlsoYearAndNumber, string[] allDatabaseNames)
        {
            var udsRegex = new Regex(regexPattern, RegexOptions.IgnoreCase);

            var retVal = new List<SimpleDatabaseInfo>();

            foreach (var tmpDbString in allDatabaseNames)
            {
                var match = udsRegex.IsMatch(tmpDbString);
                if (match)
                {
                    if (!checkAlsoYearAndNumber)
                    {
                        retVal.Add(new SimpleDatabaseInfo() { DatabaseName = tmpDbString });
                    }
                    else
                    {
                        // The year must be a standalone four-digit group starting 1–9. Matching
                        // names without one are dropped entirely.
                        var yearMatch = Regex.Match(tmpDbString, @"(?<!\d)[1-9]\d{3}(?!\d)", RegexOptions.IgnoreCase);
                        if (yearMatch.Success)
                        {
                            var year = int.Parse(yearMatch.Value);
                            var numberString = Regex.Match(tmpDbString, @"[pu]\d{6}", RegexOptions.IgnoreCase);
                            int? number = null;
                            if (numberString.Success)
                            {
                                // The leading 'p' or 'u' is removed before parsing. Number stays
                                // null if no such group exists.
                                number = int.Parse(numberString.Value.Remove(0, 1));
                            }


                            var info = new DatabaseInfo { DatabaseName = tmpDbString, Year = year, Number = number };

                            retVal.Add(info);
                        }
                    }
                }
            }

            return retVal.ToArray();
        }
    }
}
