/*
 * Builds connection strings for the KK family of databases from the main connection info and a set
 * of detected database names. The history, Porta, Pisma and Skany strings come from calling
 * ChangeDatabase on the main connection info with the detected name. The Ixnoria string uses its
 * own connection info. A Pisma or Skany database is chosen by exact year and number, by the
 * highest number within a year, or by the newest year. Optional callbacks report the year and
 * number actually chosen, and a missing match raises ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.DAL.KK.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;

namespace Ixnoria.Overlord.DAL.KK.Services;

internal class KKConnectionStringProvider(DatabasesInfo dbNames, IConnectionInfo mainDbConnectionInfo, IConnectionInfo ixnoriaDbConnectionInfo) : IKKConnectionStringProvider
{
    /// <summary>
    /// Filled by the seeker in KKConnectionStringProviderFactory; every lookup other than the main
    /// and Ixnoria ones reads names from it.
    /// </summary>
    private readonly DatabasesInfo _detectedDatabases = dbNames;
    private readonly IConnectionInfo _mainDbConnectionInfo = mainDbConnectionInfo;
    private readonly IConnectionInfo _ixnoriaDbConnectionInfo = ixnoriaDbConnectionInfo;

    public virtual IConnectionString GetConnectionStringToMainDatabase()
    {
        return _mainDbConnectionInfo.ToConnectionString();
    }

    public virtual IConnectionString GetConnectionStringToHistoryDatabase()
    {
        IConnectionInfo connectionInfo = _mainDbConnectionInfo.ChangeDatabase(_detectedDatabases.HistoriaDb.DatabaseName);
        return connectionInfo.ToConnectionString();
    }

    public virtual IConnectionString GetConnectionStringToPortaDatabase()
    {
        IConnectionInfo connectionInfo = _mainDbConnectionInfo.ChangeDatabase(_detectedDatabases.PortaDb.DatabaseName);
        return connectionInfo.ToConnectionString();
    }

    public virtual IConnectionString GetConnectionStringToPismaDatabase(int year, int? number)
    {
        // A null number matches only entries whose Number is also null, because the lifted ==
        // treats two nulls as equal; when several entries share the same year and number, the
        // first one in sequence order wins.
        DatabaseInfo? databaseInfo = (from x in _detectedDatabases.PismaDbs
            where x.Year == year && x.Number == number
            select x).FirstOrDefault();
        if (databaseInfo == null)
            throw new ArgumentOutOfRangeException($"Nie znaleziono bazy danych dla podanego numeru {number} oraz roku {year}");
        IConnectionInfo connectionInfo = _mainDbConnectionInfo.ChangeDatabase(databaseInfo.DatabaseName);
        return connectionInfo.ToConnectionString();
    }

    /// <summary>
    /// Delegates to the shared helper, which prefers the highest-numbered database of the given
    /// year.
    /// </summary>
    public virtual IConnectionString GetConnectionStringToPismaDatabase(int year, Action<int?>? databaseNumberAssigner = null)
    {
        return GetConnectionStringToNewestDatabaseForGivenYear(year, _detectedDatabases.PismaDbs, "pism", databaseNumberAssigner);
    }

    public virtual IConnectionString GetConnectionStringToPismaDatabase(Action<int>? yearAssigner = null, Action<int?>? databaseNumberAssigner = null)
    {
        // Checked first because Max on an empty sequence would throw InvalidOperationException
        // rather than this message.
        if (_detectedDatabases.PismaDbs.Count() == 0)
            throw new ArgumentOutOfRangeException("Brak baz Pism");
        int newestYear = _detectedDatabases.PismaDbs.Max((DatabaseInfo x) => x.Year);
        // The newest year is reported before the database for that year is chosen; that year
        // always has at least one entry, so the helper finds a database.
        Action<int>? action = yearAssigner;
        if (action != null)
            action(newestYear);
        return GetConnectionStringToPismaDatabase(newestYear, databaseNumberAssigner);
    }

    public virtual IConnectionString GetConnectionStringToSkanyDatabase(int year, int? number)
    {
        DatabaseInfo? databaseInfo = (from x in _detectedDatabases.SkanyDbs
            where x.Year == year && x.Number == number
            select x).FirstOrDefault();
        if (databaseInfo == null)
            throw new ArgumentOutOfRangeException($"Nie znaleziono bazy danych dla podanego numeru {number} oraz roku {year}");
        IConnectionInfo connectionInfo = _mainDbConnectionInfo.ChangeDatabase(databaseInfo.DatabaseName);
        return connectionInfo.ToConnectionString();
    }

    public virtual IConnectionString GetConnectionStringToSkanyDatabase(int year, Action<int?>? databaseNumberAssigner = null)
    {
        return GetConnectionStringToNewestDatabaseForGivenYear(year, _detectedDatabases.SkanyDbs, "skan", databaseNumberAssigner);
    }

    public virtual IConnectionString GetConnectionStringToSkanyDatabase(Action<int>? yearAssigner = null, Action<int?>? databaseNumberAssigner = null)
    {
        if (_detectedDatabases.SkanyDbs.Count() == 0)
            throw new ArgumentOutOfRangeException("Brak baz Skany");
        int newestYear = _detectedDatabases.SkanyDbs.Max((DatabaseInfo x) => x.Year);
        Action<int>? action = yearAssigner;
        if (action != null)
            action(newestYear);
        return GetConnectionStringToSkanyDatabase(newestYear, databaseNumberAssigner);
    }

    /// <summary>
    /// Shared by Pisma and Skany; dbType only feeds the error message.
    /// </summary>
    private IConnectionString GetConnectionStringToNewestDatabaseForGivenYear(int year, IEnumerable<DatabaseInfo> infos, string dbType, Action<int?>? databaseNumberAssigner = null)
    {
        DatabaseInfo[] databasesForYear = infos.Where((DatabaseInfo x) => x.Year == year).ToArray();
        if (databasesForYear.Length == 0)
            throw new ArgumentOutOfRangeException("Brak baz " + dbType + " dla podanego roku " + year);
        // If any database of the year has a number, the unnumbered ones are ignored: for entries
        // numbered null, 1 and 3, the one numbered 3 is chosen and 3 is reported.
        DatabaseInfo[] numberedDatabases = databasesForYear.Where((DatabaseInfo x) => x.Number.HasValue).ToArray();
        DatabaseInfo databaseInfo;
        if (numberedDatabases.Length != 0)
        {
            // The maximum is recomputed for each element inside the predicate; if two entries
            // share the top number, the earlier one in sequence order is used.
            databaseInfo = numberedDatabases.First((DatabaseInfo x) => x.Number == numberedDatabases.Max((DatabaseInfo y) => y.Number!.Value));
            Action<int?>? numberAssigner = databaseNumberAssigner;
            if (numberAssigner != null)
            {
                int? number = databaseInfo.Number;
                // Number has a value on this branch, so GetValueOrDefault returns it unchanged.
                numberAssigner(number.GetValueOrDefault());
            }
        }
        else
        {
            // Only unnumbered databases exist for the year here, so the first in sequence order is
            // used and the callback receives null.
            databaseInfo = databasesForYear.FirstOrDefault();
            Action<int?>? numberAssigner = databaseNumberAssigner;
            if (numberAssigner != null)
            {
                int? number = null;
                numberAssigner(number);
            }
        }
        return _mainDbConnectionInfo.ChangeDatabase(databaseInfo.DatabaseName).ToConnectionString();
    }

    public IConnectionString GetConnectionStringToIxnoriaDatabase()
    {
        return _ixnoriaDbConnectionInfo.ToConnectionString();
    }

    public IConnectionInfo GetConnectionInfoToMainDatabase()
    {
        return _mainDbConnectionInfo.Copy();
    }

    public IConnectionInfo GetConnectionInfoToIxnoriaDatabase()
    {
        return _ixnoriaDbConnectionInfo.Copy();
    }
}
