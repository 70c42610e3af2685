/*
 * Supplies KK connection strings for the history and Porta databases, and for Pisma and Skany
 * databases keyed by year and an optional number. Pisma and Skany each come in three forms: an
 * explicit year and number, a year plus a callback told the chosen number, or callbacks told both
 * the year and the number.
 */
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Data;

using System;

namespace Ixnoria.Overlord.DAL.KK.Services.Interfaces
{
    public interface IKKConnectionStringProvider : IConnectionStringProvider
    {
        IConnectionString GetConnectionStringToHistoryDatabase();

        IConnectionString GetConnectionStringToPortaDatabase();

        IConnectionString GetConnectionStringToPismaDatabase(int year, int? number);
        IConnectionString GetConnectionStringToPismaDatabase(int year, Action<int?> databaseNumberAssigner = null);
        IConnectionString GetConnectionStringToPismaDatabase(Action<int> yearAssigner = null, Action<int?> databaseNumberAssigner = null);

        IConnectionString GetConnectionStringToSkanyDatabase(int year, int? number);
        IConnectionString GetConnectionStringToSkanyDatabase(int year, Action<int?> databaseNumberAssigner = null);
        IConnectionString GetConnectionStringToSkanyDatabase(Action<int> yearAssigner = null, Action<int?> databaseNumberAssigner = null);
    }
}
