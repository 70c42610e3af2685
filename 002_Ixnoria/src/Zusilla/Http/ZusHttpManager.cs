/*
 * Runs a document download against the ZUS service through injected action objects. It first
 * checks or sets up a login session and makes sure the active context role is Ogolna. It then asks
 * how many documents are waiting and downloads them one by one as an async stream. The login flag
 * and the current role are kept in fields between runs, so a later run skips login and role setup
 * while the session check still passes. Each failed step sends its result code and
 * BaseZusAction.LastResponse to the error notifier.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Ixnoria.Common.Log;
using Ixnoria.Zusilla.Core.Http;
using Ixnoria.Zusilla.Core.Infrastructure.Configuration;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Services;
using Ixnoria.Zusilla.Http.Services.Actions;
using Ixnoria.Zusilla.Models.Http;

namespace Ixnoria.Zusilla.Http;

/// <inheritdoc cref="IZusHttpManager"/>
internal class ZusHttpManager : IZusHttpManager, ILoggable
{
    private readonly IZusAccountAction _zusAccountAction;
    private readonly IZusObszarAction _zusObszarAction;
    private readonly IZusDokumentyAction _zusDokumentyAction;
    private readonly IZusHttpErrorNotifier _zusHttpErrorNotifier;
    private readonly IConfigurationManager _configurationManager;

    /// <summary>
    /// These are read on every access, so changed settings apply to the next login; missing
    /// settings or credentials make these null, and that null is what LoginAsync receives.
    /// </summary>
    private string _login => _configurationManager.Settings?.ZusCredentials?.Username;
    private string _password => _configurationManager.Settings?.ZusCredentials?.Password;

    /// <summary>
    /// This is kept across runs and is reset only by IsSessionValidAsync when the session check
    /// fails.
    /// </summary>
    private bool _isUserLoggedIn;

    /// <summary>
    /// Unknown means the role must be read back from the server before deciding whether to switch.
    /// </summary>
    private EKontekstRole _currentRole;

    public ZusHttpManager(
        IZusAccountAction zusAccountAction,
        IZusObszarAction zusObszarAction,
        IZusDokumentyAction zusDokumentyAction,
        IZusHttpErrorNotifier zusHttpErrorNotifier,
        IConfigurationManager configurationManager)
    {
        _zusAccountAction = zusAccountAction;
        _zusObszarAction = zusObszarAction;
        _zusDokumentyAction = zusDokumentyAction;
        _zusHttpErrorNotifier = zusHttpErrorNotifier;
        _configurationManager = configurationManager;
    }

    /// <inheritdoc />
    public async IAsyncEnumerable<IPobierzResult> ProcessAndDownloadDocumentsAsync()
    {
        // Nothing is yielded if login or role setup fails; the error has already been sent to the
        // notifier.
        if (!await InitializeAndLoginAsync())
            yield break;

        var amount = await GetDocumentsAmountAsync();

        // A failed count check returns 0, so it also ends the stream here.
        if (amount <= 0)
            yield break;

        for (var i = 0; i < amount; i++)
        {
            var result = await DownloadDocumentAsync(i);

            // The code after this yield runs only when the consumer asks for the next item, so the
            // caller sees the result before archiving updates it; a consumer that stops early
            // skips archiving for the last document it received.
            yield return result;

            if (!result.ShouldBeArchived)
                continue;

            // A failed download is still yielded, and archiving depends only on ShouldBeArchived,
            // not on Result.
            var archivisationResult = await _zusDokumentyAction.ArchiwizujAsync(result.DokumentFullId);

            result.SetArchivingResult(archivisationResult);
        }
    }

    /// <summary>
    /// Inicjalizuje proces (logowanie oraz zmiany obszaru)
    /// </summary>
    /// <returns>Success</returns>
    private async Task<bool> InitializeAndLoginAsync()
    {
        // The check runs only if an earlier run logged in; an expired session clears both fields,
        // so the steps below log in and restore the role again.
        await IsSessionValidAsync();

        if (!_isUserLoggedIn && !await LoginAsync())
            return false;

        // After a fresh login the role is Unknown: if the restored role is Ogolna, no switch
        // follows, and any other role leads to the switch below.
        if (_currentRole == EKontekstRole.Unknown && !await RestoreRoleAsync()) 
            return false;

        if (_currentRole != EKontekstRole.Ogolna && !await SwitchRoleAsync())
            return false;

        return true;
    }

    private async Task IsSessionValidAsync()
    {
        if (!_isUserLoggedIn)
            return;

        var response = await _zusAccountAction.CheckSessionLifespanAsync();

        if (response)
            return;

        this.LogWarning("When checking session, it appeared, that is not alive.");
        _isUserLoggedIn = false;
        _currentRole = EKontekstRole.Unknown;
    }

    private async Task<bool> LoginAsync()
    {
        var loginResult = await _zusAccountAction.LoginAsync(_login, _password);

        if (loginResult != ELoginResult.Success)
        {
            await _zusHttpErrorNotifier.NotifyErrorAsync(new ErrorData(loginResult, BaseZusAction.LastResponse));

            return false;
        }

        _isUserLoggedIn = true;

        return true;
    }

    private async Task<bool> RestoreRoleAsync()
    {
        var getCurrentResult = await _zusObszarAction.PrzywrocObszarAsync();

        if (getCurrentResult.PrzywrocObszarResult != EPrzywrocObszarResult.Success)
        {
            await _zusHttpErrorNotifier.NotifyErrorAsync(new ErrorData(getCurrentResult.PrzywrocObszarResult, BaseZusAction.LastResponse));
                
            return false;
        }

        _currentRole = getCurrentResult.KontekstRole;

        return true;
    }

    private async Task<bool> SwitchRoleAsync()
    {
        const EKontekstRole targetRole = EKontekstRole.Ogolna;

        var switchResult = await _zusObszarAction.SwitchObszarAsync(targetRole);

        if (switchResult != ESwitchObszarResult.Success)
        {
            await _zusHttpErrorNotifier.NotifyErrorAsync(new ErrorData(switchResult, BaseZusAction.LastResponse));

            return false;
        }

        _currentRole = targetRole;

        return true;
    }

    private async Task<int> GetDocumentsAmountAsync()
    {
        // The count call reports only a success flag, so a failure is reported under
        // EPobierzResult.FailedToSprawdz.
        var (success, amount) = await _zusDokumentyAction.SprwadzAsync();

        if (!success)
        {
            await _zusHttpErrorNotifier.NotifyErrorAsync(
                new ErrorData(EPobierzResult.FailedToSprawdz, BaseZusAction.LastResponse));

            return 0;
        }

        return amount;
    }

    private async Task<PobierzResult> DownloadDocumentAsync(int index)
    {
        PobierzResult result;

        // Each run opens with the first-document call, which filters afresh; the later documents
        // of the run sign the certificate found by the previous call.
        if (index == 0)
        {
            result = await _zusDokumentyAction.PobierzFirstDokumentAsync();
        }
        else
        {
            result = await _zusDokumentyAction.PobierzSubsequentDokumentAsync();
        }

        // A failed result is still returned and yielded, and the loop moves on to the next index.
        if (result.Result != EPobierzResult.Success)
            await _zusHttpErrorNotifier.NotifyErrorAsync(new ErrorData(result.Result, BaseZusAction.LastResponse));

        return result;
    }
    
}
