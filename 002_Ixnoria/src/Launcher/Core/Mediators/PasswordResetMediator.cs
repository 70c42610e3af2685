/*
 * Sends password-reset requests to the license server, either by email or by user ID, and turns
 * each outcome into an event plus a returned message string. Both ResetPasswordAsync overloads
 * return error text when the response is null or failed, and an empty string when the outcome was
 * handled. When the email path finds several matching accounts, it stores them in Users before
 * raising PasswordResetAmbiguous, so handlers can read them. Event handler exceptions are logged
 * rather than rethrown.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels.ResetPasswordModels;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Mediators
{
  public class PasswordResetMediator : ILoggable
  {
    private readonly ForgotMyPasswordByEmailRequest _forgotMyPasswordbyEmailRequest;
    private readonly ForgotMyPasswordByIdRequest _forgotMyPasswordByIdRequest;

    /// <summary>
    /// Stays null until an email reset returns several matches, and is only replaced, never
    /// cleared, by later calls.
    /// </summary>
    private List<ResetMyPasswordResultUser> users;

    public List<ResetMyPasswordResultUser> Users
    {
      get => users;
      private set => users = value;
    }

    public PasswordResetMediator(IServerRequestProvider serverRequestProvider)
    {
      _forgotMyPasswordbyEmailRequest =
        serverRequestProvider.ProvideRequest<ForgotMyPasswordByEmailRequest>();
      _forgotMyPasswordByIdRequest =
        serverRequestProvider.ProvideRequest<ForgotMyPasswordByIdRequest>();
    }

    public event Action PasswordResetStarted;
    public event Action PasswordResetAmbiguous;
    public event Action PasswordResetFinished;

    public void StartPasswordReset()
    {
      this.Log(nameof(StartPasswordReset));
      // Catching here means a throwing subscriber is only logged and never reaches the caller.
      try
      {
        PasswordResetStarted?.Invoke();
      }
      catch (Exception e)
      {
        this.LogError(e, nameof(StartPasswordReset));
      }
    }

    public async Task<string> ResetPasswordAsync(string email)
    {
      ServerResponse<ResetMyPasswordResult> response =
        await _forgotMyPasswordbyEmailRequest.ForgotMyPasswordByEmailAsync(email);

      if (response == null)
      {
        string errorMessage = "Brak odpowiedzi z serwera.";
        this.LogError(errorMessage);
        return errorMessage;
      }
      else if (response.IsFailure)
      {
        // The response is known to be non-null here, so the generic text covers a missing Error or
        // message.
        string errorMessage = response?.Error?.UserFriendlyMessage ?? "Nieznany błąd.";
        this.LogError(errorMessage);
        return errorMessage;
      }

      // ValueOrDefault yields null when the Optional holds no value, which the next check reports.
      ResetMyPasswordResult result = response.Data.ValueOrDefault();

      if (result == null)
      {
        string errorMessage = "Brak wyniku odpowiedzi z serwera.";
        this.LogError(errorMessage);
        return errorMessage;
      }

      // Any result type not listed falls through to return an empty string without raising an
      // event.
      switch (result.ResultType)
      {
        case EResetMyPasswordResultType.NoMatchingUsers_OperationCancelled_NoDataReturned:
        {
          // The no-match case returns a message without logging it.
          return "Nie znaleziono pasujących kont.";
        }
        case EResetMyPasswordResultType.OneMatchingUser_OperationProceeded_NoDataReturned:
        {
          FinishPasswordReset();
          break;
        }
        case EResetMyPasswordResultType.MultipleMatchingUsers_OperationCancelled_UsersDataReturned:
          // Assigned before the event fires, so PasswordResetAmbiguous handlers can read Users.
          users = result.Users;
          AmbiguousPassword();
          break;
      }

      return "";
    }

    public async Task<string> ResetPasswordAsync(DoubleID userId)
    {
      ServerResponse<string> response =
        await _forgotMyPasswordByIdRequest.ForgotMyPasswordByIdAsync(userId);

      if (response == null)
      {
        string errorMessage = "Brak odpowiedzi z serwera.";
        this.LogError(errorMessage);
        return errorMessage;
      }
      else if (response.IsFailure)
      {
        string errorMessage = response?.Error?.UserFriendlyMessage ?? "Nieznany błąd.";
        this.LogError(errorMessage);
        return errorMessage;
      }

      // Any non-failed response counts as success; its string payload is never read.
      FinishPasswordReset();

      return "";
    }

    public void AmbiguousPassword()
    {
      this.Log(nameof(AmbiguousPassword));
      try
      {
        PasswordResetAmbiguous?.Invoke();
      }
      catch (Exception e)
      {
        this.LogError(e, nameof(AmbiguousPassword));
      }
    }

    public void FinishPasswordReset()
    {
      this.Log(nameof(FinishPasswordReset));
      try
      {
        PasswordResetFinished?.Invoke();
      }
      catch (Exception e)
      {
        this.LogError(e, nameof(FinishPasswordReset));
      }
    }
  }
}
