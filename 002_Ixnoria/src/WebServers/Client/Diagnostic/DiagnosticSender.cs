/*
 * Sends a diagnostic record to a diagnostic server and can keep a copy in a local database, all
 * through one replaceable process-wide dispatcher. A send first asks the server for the
 * application's diagnostic settings. It then builds an encrypted record, and can store it locally
 * before posting it. After a successful post it marks the local copy as sent. All local database
 * work goes through one static semaphore and a retry helper, so writes from every caller run one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.Common.Log;
using Ixnoria.Common.Serialization;
using Ixnoria.Common.Shared.Diagnostic;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Client.Diagnostic
{
    public class DiagnosticSender : ILoggable, IDiagnosticSenderDispatcher
    {
        #region fields

        /// <summary>
        /// Hidden from the debugger's variable view; the Instance property exposes the same value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static IDiagnosticSenderDispatcher _instance;

        /// <summary>
        /// Static with a count of one, so every local database access in the process is serialized,
        /// even across replaced instances.
        /// </summary>
        private static readonly SemaphoreSlim _dbSemaphore = new SemaphoreSlim(1, 1);

        private readonly DiagnosticSenderSettings _settings;

        private readonly IAesJsonSerializer _serializer;

        private readonly IServerRequestProvider _provider;

        #endregion

        #region constructors

        private DiagnosticSender(DiagnosticSenderSettings settings, IServerRequestProvider provider)
        {
            _settings = settings;
            _serializer = AesJsonSerializer.Default;
            _provider = provider;
        }

        #endregion


        #region properties

        public static IDiagnosticSenderDispatcher Instance { get => _instance; private set => _instance = value; }

        #endregion

        /// <summary>
        /// Swaps in a caller-supplied dispatcher, which lets another implementation take over. The
        /// old instance is disposed first, but only if it implements IDisposable.
        /// </summary>
        public static void InitializeDiagnosticSender(IDiagnosticSenderDispatcher implementation)
        {
            if (implementation == null)
            {
                throw new ArgumentNullException(nameof(implementation));
            }
            DisposeIfNecessery();
            Instance = implementation;
        }

        /// <summary>
        /// Builds the default sender from settings and a request provider after disposing any
        /// previous IDisposable instance. Nothing here checks settings or provider for null, so a
        /// null only fails later, inside a send.
        /// </summary>
        public static void InitializeDiagnosticSender(DiagnosticSenderSettings settings, IServerRequestProvider provider)
        {
            DisposeIfNecessery();
            Instance = new DiagnosticSender(settings, provider);
        }

        /// <summary>
        /// Public entry point that never throws. Any exception from the core path is logged and
        /// turned into a Failed result. For example, a null diagnosticObject fails at GetType, if
        /// not earlier, and ends as Failed.
        /// </summary>
        public async Task<SendDiagnosticDataResult> SendDiagnosticDataAsync(
                string informationForUser,
                string description,
                string subject,
                object diagnosticObject,
                bool saveInLocalDb)
        {
            try
            {
                // The diagnostic object is logged through its ToString, not its serialized form.
                this.Log(
                    $"Processing sending diagnostic data with informationForUser = {informationForUser}, description = {description}, diagnosticObject = {diagnosticObject}");
                return await SendDiagnosticDataCoreAsync(informationForUser, description, subject, diagnosticObject, saveInLocalDb);
            }
            catch (Exception ex)
            {
                this.LogError($"Exception durning processing sending diagnostic data", ex);
                return SendDiagnosticDataResult.Failed(ex);
            }
        }

        /// <summary>
        /// Returns Disabled when the settings request does not succeed. Otherwise it returns
        /// Success even if the local save or the server post failed, because those failures are
        /// only logged.
        /// </summary>
        private async Task<SendDiagnosticDataResult> SendDiagnosticDataCoreAsync(
                string informationForUser,
                string description,
                string subject,
                object diagnosticObject,
                bool saveInLocalDb)
        {
            // A successful settings response alone counts as enabled; the returned model's
            // contents are not inspected.
            var isEnabled = await CheckDiagnosticIsEnabled(_settings.ApplicationName);
            if (!isEnabled)
            {
                return SendDiagnosticDataResult.Disabled();
            }

            var serializedObject = _serializer.SerializeAndEncrypt(diagnosticObject);
            // OrganizationId_old fills OrganizationId and OrganizationId goes to
            // OrganizationId_new. Description is serialized and encrypted once here.
            var data = new DiagnosticData
            {
                Id = Guid.NewGuid(),
                ApplicationName = _settings.ApplicationName,
                ApplicationVersion = _settings.ApplicationVersion,
                ClassOfObject = diagnosticObject.GetType().ToString(),
                SerializedObject = serializedObject,
                LauncherId = _settings.LauncherId,
                OrganizationId = _settings.OrganizationId_old,
                OrganizationId_new = _settings.OrganizationId,
                CreationTime = DateTime.UtcNow,
                Description = _serializer.SerializeAndEncrypt(description),
                InformationForUser = informationForUser,
                IsSentToServer = false,
                Subject = subject
            };
            // The local copy is written before the post, carrying the singly-encrypted description
            // and IsSentToServer set to false.
            if (saveInLocalDb)
            {
                var added = await AddDiagnosticDataToLocalDbAsync(data);
                if (!added)
                {
                    this.LogError($"Not added diagnostic data to local db");
                }
            }

            // Encrypts the already-encrypted description a second time, so the server receives a
            // doubly-processed value. Because data is the same object, any later insert in the
            // update path also stores this form.
            data.Description = _serializer.SerializeAndEncrypt(data.Description);
            var addedDiagnosticDataToServer = await SendDataToDiagnosticServer(data);
            if (!addedDiagnosticDataToServer)
            {
                this.LogError($"Not send diagnostic data to server");
            }

            // Runs only when the send succeeded, so IsSentToServer is true only for records that
            // reached the server.
            if (saveInLocalDb && addedDiagnosticDataToServer)
            {
                var updated = await UpdateDiagnosticDataInLocalDbAsync(data);
                if (!updated)
                {
                    this.LogError($"Not updated diagnostic data in local db");
                }
            }

            return SendDiagnosticDataResult.Success();
        }

        /// <summary>
        /// Each call builds a fresh context from the configured connection string. Callers dispose
        /// it with using, so no context outlives one operation.
        /// </summary>
        private IDiagnosticUnitOfWork GetNewDiagnosticUnitOfWork()
        {
            return new DiagnosticUnitOfWork(new IxnoriaContext(_settings.LocalDbConnectionString));
        }

        /// <summary>
        /// Chooses between the borrowed and own access token request according to settings. The
        /// result is only the response's IsSuccessful flag, and the returned items are ignored.
        /// </summary>
        private async Task<bool> SendDataToDiagnosticServer(DiagnosticData data)
        {
            var diagnosticRequest = _provider.ProvideRequest<AddDiagnosticDataRequest>();
            ServerResponse<IEnumerable<DiagnosticData>> response;
            if (_settings.UseBorrowedAccessToken)
            {
                response = await diagnosticRequest.AddDiagnosticDataWithBorrowedAccessTokenAsync(data);
            }
            else
            {
                response = await diagnosticRequest.AddDiagnosticDataWithoutBorrowedAccessTokenAsync(data);
            }

            return response.IsSuccessful;
        }

        /// <summary>
        /// Uses the same token choice as the send path. Any unsuccessful response, whatever its
        /// cause, makes the whole send report Disabled.
        /// </summary>
        private async Task<bool> CheckDiagnosticIsEnabled(string applicationName)
        {
            var diagnosticRequest = _provider.ProvideRequest<GetDiagnosticApplicationSettingsRequest>();
            ServerResponse<WebServers.Models.DiagnosticServer.DiagnosticApplicationSettingsModel> response;
            if (_settings.UseBorrowedAccessToken)
            {
                response = await diagnosticRequest.GetDiagnosticApplicationSettingsWithBorrowedAccessTokenAsync(applicationName);
            }
            else
            {
                response = await diagnosticRequest.GetDiagnosticApplicationSettingsWithoutBorrowedAccessTokenAsync(applicationName);
            }

            return response.IsSuccessful;
        }

        private async Task<bool> AddDiagnosticDataToLocalDbAsync(DiagnosticData data)
        {
            return await AccessDatabaseSafelyAsync(() => AddDiagnosticDataToLocalDb(data));
        }

        /// <summary>
        /// Swallows every exception and returns false, so the retry wrapper sees a false result
        /// rather than an exception.
        /// </summary>
        private bool AddDiagnosticDataToLocalDb(DiagnosticData data)
        {
            using (var uow = GetNewDiagnosticUnitOfWork())
            {
                try
                {
                    uow.DiagnosticDataRepository.Insert(data);
                    uow.Save();
                    return true;
                }
                catch
                {
                    this.LogError($"Not added diagnostic data to local db, id: {data.Id}, ClassOfObject: {data.ClassOfObject}, description: {data.Description}");
                    return false;
                }
            }
        }

        private async Task<bool> UpdateDiagnosticDataInLocalDbAsync(DiagnosticData data)
        {
            return await AccessDatabaseSafelyAsync(() => UpdateDiagnosticDataInLocalDb(data));
        }

        /// <summary>
        /// Looks the record up by Id. If it is found, only IsSentToServer is set to true. If it is
        /// missing, for example because the earlier insert failed, the current data object is
        /// inserted as it stands.
        /// </summary>
        private bool UpdateDiagnosticDataInLocalDb(DiagnosticData data)
        {
            using (var uow = GetNewDiagnosticUnitOfWork())
            {
                try
                {
                    var dataInDb = uow.DiagnosticDataRepository.Get(d => d.Id == data.Id, null, "", true).FirstOrDefault();
                    if (dataInDb == null)
                    {
                        uow.DiagnosticDataRepository.Insert(data);
                    }
                    else
                    {
                        dataInDb.IsSentToServer = true;
                    }
                    uow.Save();
                    return true;
                }
                catch
                {
                    this.LogError($"Not updated diagnostic data in local db, id: {data.Id}, ClassOfObject: {data.ClassOfObject}, description: {data.Description}");
                    return false;
                }
            }
        }

        /// <summary>
        /// Waits on the shared semaphore, then runs f on the thread pool through
        /// ActionTryFewTimes.TakeActionFewTimes with 2 and 300. Releasing in finally keeps the
        /// semaphore from staying taken when the helper throws.
        /// </summary>
        private static async Task<bool> AccessDatabaseSafelyAsync(Func<bool> f)
        {
            await _dbSemaphore.WaitAsync();
            try
            {
                return await ActionTryFewTimes.TakeActionFewTimes(() => Task.Run(() => f()), 2, 300);
            }
            finally
            {
                _dbSemaphore.Release();
            }
        }

        /// <summary>
        /// DiagnosticSender itself does not implement IDisposable in this code, so this only acts
        /// on dispatchers supplied through the other initializer.
        /// </summary>
        private static void DisposeIfNecessery()
        {
            if (Instance is IDisposable disposable)
            {
                disposable.Dispose();
            }
        }
    }
}
