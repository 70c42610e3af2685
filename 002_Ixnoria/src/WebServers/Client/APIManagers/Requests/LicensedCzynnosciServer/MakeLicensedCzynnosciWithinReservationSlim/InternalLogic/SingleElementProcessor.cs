/*
 * Runs one licensed operation for a single data element, reports it to the licensing server under
 * a reservation, and records the outcome on the element. ProcessSingleElementAsync checks a shared
 * abort indicator, runs the caller's action through the safe executor, then calls
 * ReportLicensedActivity, which stores the request id and timing and invokes the caller's
 * callback. Any failure sets the shared indicator, so elements processed later with the same
 * indicator are marked Withdrawn instead of run. The mail helper builds an error message from a
 * report response and returns null if building or sending throws.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.ExceptionLogging;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.Common.Mail;
using Ixnoria.Common.Mail.Internal;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using Optional.Unsafe;
using System;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic;

internal class SingleElementProcessor : ISingleElementProcessor, ILoggable
{
    private readonly ReportLicensedCzynnoscSlimRequest _reportLicensedCzynnoscRequest;
    private readonly ISafeExecutor _safeExecutor;
    /// <summary>
    /// Read only when composing the error mail, to include the current access token.
    /// </summary>
    private readonly IState<AccessTokenInfo> _accessTokenInfoState;
    private readonly IExceptionParser _exceptionParser;

    public SingleElementProcessor(ReportLicensedCzynnoscSlimRequest reportLicensedCzynnoscRequest,
        ISafeExecutor safeExecutor,
        IState<AccessTokenInfo> accessTokenInfoState)
    {
        _reportLicensedCzynnoscRequest = reportLicensedCzynnoscRequest;
        _safeExecutor = safeExecutor;
        _accessTokenInfoState = accessTokenInfoState;
        // Formats the server error into text for the mail body.
        _exceptionParser = new ExceptionParser();
    }

    /// <summary>
    /// The result object and abort indicator are shared by the caller across elements, while the
    /// per-element outcome, exceptions, request id and timing are written onto data.
    /// </summary>
    public async Task ProcessSingleElementAsync<T>(Func<T, Task> action, LicensedCzynnoscElement<T> data,
        ELicensedCzynnosc licensedCzynnosc,
        EIxnoriaSoftware reportingSoftware, AnalyzedReservationResponseSlim reservationData,
        ValueHolder<Void> abortOperationIndicator, LicensedCzynnoscResult<T> result, bool updateAccessTokenFromMemory,
        Func<(T DataItem, string Identifier), Task> onLicensedCzynnoscReported)
    {
        try
        {
            // Once any element sharing this indicator has failed, the rest skip both the action
            // and the report.
            if (abortOperationIndicator.IsValueAssigned)
            {
                data.Result = ELicensedCzynnoscElementResult.Withdrawn;
                return;
            }

            var safeExecutionResult =
                await _safeExecutor.ExecuteSafelyAsync(() => action(data.DataItem), false);

            if (!safeExecutionResult.SuccessResult)
            {
                result.Errors.ErrorOccuredDuringPerformingLicensedOperation = true;
                data.OperationException = safeExecutionResult.Exception;

                // Rethrowing sends every failure to the single catch below, which sets the abort
                // indicator and marks Failure, and keeps the executor's exception as the inner
                // one.
                throw new Exception("Error while executing action.", safeExecutionResult.Exception);
            }

            // Reached only after the action succeeded, so an activity is reported only for a
            // completed action.
            var safeReportingResult = await _safeExecutor.ExecuteSafelyAsync(() => ReportLicensedActivity<T>(
                licensedCzynnosc, reportingSoftware, data.Identifier,
                DoubleID.Create(reservationData.ReservationId_INT, reservationData.ReservationId),
                updateAccessTokenFromMemory, data,
                onLicensedCzynnoscReported), false);

            if (!safeReportingResult.SuccessResult)
            {
                result.Errors.ErrorOccuredDuringReportingLicensedCzynnosc = true;
                data.ReportingException = safeReportingResult.Exception;

                throw new Exception("Error while signaling licensed czynnosc.", safeReportingResult.Exception);
            }

            data.Result = ELicensedCzynnoscElementResult.Success;
        }
        catch (Exception ex)
        {
            // Set before marking Failure, so any element processed after this one stops at the
            // abort check above.
            abortOperationIndicator.AssignValue(new Void());

            this.LogError(ex);

            data.Result = ELicensedCzynnoscElementResult.Failure;
        }
    }

    private async Task ReportLicensedActivity<T>(
        ELicensedCzynnosc licensedCzynnosc,
        EIxnoriaSoftware reportingSoftware,
        string identifier,
        DoubleID reservationID,
        bool updateAccessTokenFromMemory,
        LicensedCzynnoscElement<T> data,
        Func<(T DataItem, string Identifier), Task> onLicensedCzynnoscReported)
    {
        var stopwatch = Stopwatch.StartNew();

        ServerResponse<string> res = await _reportLicensedCzynnoscRequest.ReportLicensedCzynnosc(licensedCzynnosc,
            reservationID,
            reportingSoftware, identifier, updateAccessTokenFromMemory);

        // Stored before the success check, so the request id is kept for failed reports too.
        data.ReportCzynnoscRequestId = res.RequestId;

        if (res.IsSuccessful)
        {
            this.Log($"Successfully reported licensed czynnosc {licensedCzynnosc}.{identifier}");

            // Covers only the server request, measured before the callback runs.
            data.ReportingAtLicensedCzynnosciServerMiliseconds = stopwatch.ElapsedMilliseconds;

            // The executor's result is not checked, so the element's outcome does not depend on
            // it.
            await _safeExecutor.ExecuteSafelyAsync(() => onLicensedCzynnoscReported((data.DataItem, identifier)), true);

            return;
        }
        const string exceptionMessage = "Error while reporting licensed czynnoscs.";
        // This exception reaches the safe executor in ProcessSingleElementAsync, where a failed
        // report sets ReportingException and the batch error flag.
        var exception = new Exception(exceptionMessage, res.Error.ToException());

        this.LogError(exception);

        throw exception;
    }

    private async Task<MailResultEnum?> SendMailAboutErrorSafe(ELicensedCzynnosc licensedCzynnosc,
        EIxnoriaSoftware reportingSoftware, string identifier, DoubleID reservationID, ServerResponse<string> res)
    {
        try
        {
            // Falls back to an empty string when no token state is held.
            string accessToken = _accessTokenInfoState.PeekState().ValueOrDefault()?.AccessToken ?? string.Empty;

            string subject = $"{licensedCzynnosc} {reservationID}";

            StringBuilder contentBuilder = new StringBuilder();
            contentBuilder.AppendLine("Czynność: " + licensedCzynnosc.ToString());
            contentBuilder.AppendLine("Oprogramowanie: " + reportingSoftware.ToString());
            contentBuilder.AppendLine("Identyfikator: " + identifier);
            contentBuilder.AppendLine("Rezerwacja: " + reservationID.ToString());

            contentBuilder.AppendLine("Dane: " + (res.Data.ValueOr("<Empty>")));
            // A null Error is written as <Empty>; otherwise the parsed text starts on a new line.
            contentBuilder.AppendLine("Blad serwera: " + (res.Error == null
                ? "<Empty>"
                : Environment.NewLine + _exceptionParser.Parse(res.Error.ToException(), false)));
            contentBuilder.AppendLine("Okno: " + accessToken);

            // Converts every line break, including those inside the parsed error, so the lines
            // survive in an HTML mail body.
            string content = contentBuilder.ToString().Replace(Environment.NewLine, "<br/>");

            MailSender sender = new MailSender(ESender.ListonoszIxnoria).AddReceiver(EReceiver.WsparcieIxnoria);

            MailResultEnum result = await sender.SendAsync(subject, content);

            return result;
        }
        catch (Exception ex)
        {
            this.LogError(ex);

            // Null tells the caller that no mail result exists, as distinct from any
            // MailResultEnum value.
            return null;
        }
    }
}
