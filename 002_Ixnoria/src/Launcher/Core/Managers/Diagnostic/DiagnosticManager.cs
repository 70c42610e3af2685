/*
 * Keeps diagnostic records in a local database and sends the unsent ones to a diagnostic server.
 * Every database read or update runs under one static semaphore, so only one such operation runs
 * at a time in the process, and each one uses a fresh unit of work. ResendDataToDiagnosticServer
 * loads the unsent records and asks the server about each one. If the server does not have a
 * record, it uploads it, and on success it marks the record as sent locally. Updates go through
 * the retrying wrapper, while reads go through the single-attempt one.
 */
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Threading;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiagnosticServer;
using Ixnoria.Utils;

namespace Ixnoria.Launcher.Core.Managers.Diagnostic;

public class DiagnosticManager : IDiagnosticManager, ILoggable
{
    private IConnectionStringData _connectionStringData;
    private GetDiagnosticDataRequest _getDiagnosticDataRequest;
    private GetAllDiagnosticDataRequest _getAllDiagnosticDataRequest;
    private AddDiagnosticDataRequest _addDiagnosticDataRequest;
    /// <summary>
    /// Static with a count of 1, so the lock is shared by every DiagnosticManager instance and not
    /// just this object.
    /// </summary>
    private static SemaphoreSlim _dbSemaphore = new SemaphoreSlim(1, 1);


    public DiagnosticManager(ILauncherConfiguration launcherConfiguration, IServerRequestProvider serverRequestProvider) {
        _connectionStringData = launcherConfiguration.Settings.IxnoriaDatabaseConfiguration;
        _getDiagnosticDataRequest = serverRequestProvider.ProvideRequest<GetDiagnosticDataRequest>();
        _addDiagnosticDataRequest = serverRequestProvider.ProvideRequest<AddDiagnosticDataRequest>();
        _getAllDiagnosticDataRequest = serverRequestProvider.ProvideRequest<GetAllDiagnosticDataRequest>();
    }


    /// <summary>
    /// Both date bounds are exclusive, so a record created exactly at startDate or endDate is
    /// skipped. A failed query is logged and returns an empty list. The default isSentToServer of
    /// true means callers that omit it see only records already sent.
    /// </summary>
    private IEnumerable<DiagnosticData> GetDiagnosticDataFromLocalDb(DateTimeOffset startDate, DateTimeOffset endDate, bool isSentToServer = true) {
        var result = new List<DiagnosticData>();
        using (var uow = GetNewDiagnosticUnitOfWork()) {
            try {
                result = uow.DiagnosticDataRepository.Get(e => e.CreationTime > startDate && e.CreationTime < endDate && e.IsSentToServer == isSentToServer).ToList();
            } catch (System.Exception e) {
                this.LogError(GetType().Name, e);
            }
            return result;
        }
    }

    /// <summary>
    /// Matches on Id_new when id.HasNewIDInteger() is true, and on the old Id otherwise. Only the
    /// first match is flagged. A missing record or a thrown error is logged and returns false
    /// instead of propagating.
    /// </summary>
    private bool UpdateDiagnosticDataInLocalDb(DoubleID id) {
        using (var uow = GetNewDiagnosticUnitOfWork()) {
            try {
                // określenie wyrażenia do filtrowania danych
                Expression<Func<DiagnosticData, bool>> filterExpression = !id.HasNewIDInteger() ? e => e.Id == id.OldID : e => e.Id_new == id.NewID;
                // pobranie danych diagnostycznych na podstawie wyrażenia filtrującego
                var diagnosticData = uow.DiagnosticDataRepository.Get(filterExpression).FirstOrDefault();
                // sprawdzenie czy znaleziono dane diagnostyczne
                if (diagnosticData == null) {
                    // zalogowanie błędu i zwrócenie wartości false
                    this.LogError($"Diagnosis data not found to update in local db for {id}");
                    return false;
                }
                // ustawienie właściwości IsSentToServer na true
                diagnosticData.IsSentToServer = true;
                // zapisanie zmian w bazie danych
                uow.Save();
                // zwrócenie wartości true
                return true;
            } catch {
                // zalogowanie błędu i zwrócenie wartości false
                this.LogError($"Diagnosis data do not update in local db for {id}");
                return false;
            }
        }
    }

    public async Task<bool> UpdateDiagnosticDataIsSendedProperty(DoubleID id) {
        // The lambda returns bool, so overload resolution picks the non-generic
        // AccessDatabaseSafelyAsync, which goes through ActionTryFewTimes rather than the
        // single-attempt version.
        return await AccessDatabaseSafelyAsync(() => UpdateDiagnosticDataInLocalDb(id));
    }

    public async Task<IEnumerable<DiagnosticData>> GetDiagnosticDataByDateRange(DateTime? startDate = null, DateTime? endDate = null) {
        return await AccessDatabaseSafelyAsync(() => {
            // With no arguments the range is 1950-01-01 to now, converted to DateTimeOffset for
            // the query. Because isSentToServer is not passed, only records already sent are
            // returned.
            DateTime start = startDate ?? new DateTime(1950, 1, 1); // Ustaw domyślną datę początkową, jeśli nie podano
            DateTime end = endDate ?? DateTime.UtcNow; // Ustaw domyślną datę końcową, jeśli nie podano
            return GetDiagnosticDataFromLocalDb(start, end);
        });
    }

    /// <summary>
    /// Runs f once on the thread pool and holds the semaphore until it finishes. The finally block
    /// releases the semaphore even if f throws.
    /// </summary>
    private static async Task<T> AccessDatabaseSafelyAsync<T>(Func<T> f) {
        await _dbSemaphore.WaitAsync();
        try {
            return await Task.Run(() => f());
        }
        finally {
            _dbSemaphore.Release();
        }
    }

    /// <summary>
    /// The semaphore stays held across every attempt ActionTryFewTimes makes with the arguments 2
    /// and 300, so other database calls wait for all of them.
    /// </summary>
    private static async Task<bool> AccessDatabaseSafelyAsync(Func<bool> f) {
        await _dbSemaphore.WaitAsync(); // Czekaj na dostęp do zasobu
        try {
            // Wykonaj operację na bazie danych
            return await ActionTryFewTimes.TakeActionFewTimes(() => Task.Run(() => f()), 2, 300);
        }
        finally {
            _dbSemaphore.Release(); // Zawsze zwalniaj zasób, nawet w przypadku wyjątku
        }
    }

    /// <summary>
    /// Builds a new context from the configured connection data on each call, so no tracked
    /// entities carry over between operations.
    /// </summary>
    private IDiagnosticUnitOfWork GetNewDiagnosticUnitOfWork() {
        return new DiagnosticUnitOfWork(new IxnoriaContext(_connectionStringData));
    }

    /// <summary>
    /// Metoda, która pobiera ostatnie diagnosis data, które nie zostały wysłane na diagnostic server i wysyła je na diagnostic server
    /// </summary>
    public async Task ResendDataToDiagnosticServer() {
        // The semaphore is released once this read returns, so the network calls below do not
        // block other database access.
        var diagnosisData = await AccessDatabaseSafelyAsync(() => GetDiagnosticDataFromLocalDb(new System.DateTimeOffset(new DateTime(1950, 1, 1)), DateTimeOffset.UtcNow, false));
        foreach (var item in diagnosisData.ToList()) {
            // The lookup sends both IDs and the creation time. A successful response means the
            // server already has the record, so only the local flag is set.
            var result = await _getDiagnosticDataRequest.GetDiagnosticDataAsync(new DiagnosticDataRequestModel {
                Id = item.Id,
                ID = item.Id_new,
                CreationTime = item.CreationTime
            });
            if (result.IsSuccessful) {
                await UpdateDiagnosticDataIsSendedProperty(DoubleID.Create(item.Id_new, item.Id));
            }
            else {
                // If the upload fails the record stays unsent and is retried on the next call. The
                // boolean from the flag update is ignored in both branches.
                var addResult = await _addDiagnosticDataRequest.AddDiagnosticDataWithoutBorrowedAccessTokenAsync(item);
                if (addResult.IsSuccessful) {
                    await UpdateDiagnosticDataIsSendedProperty(DoubleID.Create(item.Id_new, item.Id));
                }
            }
        }
    }


}
