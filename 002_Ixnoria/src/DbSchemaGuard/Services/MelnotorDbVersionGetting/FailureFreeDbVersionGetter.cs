/*
 * Wraps another version getter so that callers never see its exceptions. On failure it sends
 * diagnostic data without showing anything to the user, logs the error, and returns null, so
 * callers must treat null as an unknown version. If reporting the failure throws in turn, that
 * second exception is only logged, and the method still returns null.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;
using Ixnoria.WebServers.Client.Diagnostic;

namespace Ixnoria.DbSchemaGuard.Services.MelnotorDbVersionGetting
{
    internal class FailureFreeDbVersionGetter : IMelnotorDbVersionGetter, IDiagnosticSender, ILoggable
    {
        private readonly IMelnotorDbVersionGetter _melnotorDbVersionGetter;

        public FailureFreeDbVersionGetter(IMelnotorDbVersionGetter melnotorDbVersionGetter)
        {
            _melnotorDbVersionGetter = melnotorDbVersionGetter;
        }

        public async Task<string> GetMelnotorDbVersionAsync(IConnectionStringData connData)
        {
            try
            {
                return await _melnotorDbVersionGetter.GetMelnotorDbVersionAsync(connData);
            }
            catch (Exception ex)
            {
                // The reporting step has its own try because sending diagnostics can fail too, and
                // that failure must not escape either.
                try
                {
                    const string customInfo = "Nie udało się ustalić wersji słownika terytorialnego w bazie Melnotor";
                    const string caption = "Ustalenie wersji słownika terytorialnego";
                    await this.SendDiagnosticDataWithoutInformingUserAsync(customInfo, caption, ex);
                    this.LogError(customInfo, ex);
                }
                catch (Exception ex1)
                {
                    this.LogError("Próba zalogowania informacji o wyjątku zakończyła się niepowodzeniem.", ex1);
                }
                // Reached whether or not the reporting succeeded.
                return null;
            }
        }
    }
}
