/*
 * Publishes the current access token to other processes through two channels: a memory-mapped file
 * and a file created through TempDirCommunication. The constructor subscribes both handlers to the
 * store's change event and then calls each once with the current token, so shared copies exist
 * before any change happens. Each handler replaces a null token with an unauthorized one. Each
 * handler logs failures instead of throwing them. Dispose releases the handles held in both
 * fields.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Launcher.Client;
using Ixnoria.Utils.CrossprocessCommunication;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.Interfaces;
using System;
using System.IO.MemoryMappedFiles;

namespace Ixnoria.Launcher.Core.Applications;

public class AccessTokenCrossApplicationSharingManager : IDisposable, ILoggable, ISimpleInitializable
{
    private readonly IAccessTokenStore _accessTokenStore;

    private MemoryMappedFile _previousFile;
    private IDisposable _accessTokenKillSwitch;

    public AccessTokenCrossApplicationSharingManager(
        IAccessTokenStore accessTokenStore)
    {
        _accessTokenStore = accessTokenStore;

        _accessTokenStore.AccessTokenChanged += AccessTokenStore_AccessTokenChanged;
        _accessTokenStore.AccessTokenChanged += AccessTokenStore_AccessTokenChanged_PoNowemu;

        AccessTokenStore_AccessTokenChanged(_accessTokenStore.GetAccessTokenInfo());
        AccessTokenStore_AccessTokenChanged_PoNowemu(_accessTokenStore.GetAccessTokenInfo());
    }

    private void AccessTokenStore_AccessTokenChanged(AccessTokenInfo accessTokenInfo)
    {
        this.Log("New AccessTokenInfo");

        try
        {
            // The mapping from the previous token is released before a new one is created, so this
            // instance holds one mapping at a time.
            _previousFile?.Dispose();

            var memoryMappedFileName = MemoryMappedFileNameCreator.AccessToken;

            _previousFile = MemoryMappedFileCommunication.CreateFile(accessTokenInfo ?? AccessTokenInfo.Unauthorized(), memoryMappedFileName);
        }
        catch (Exception e)
        {
            this.LogError("AccessTokenStore_AccessTokenChanged", e);
        }
    }

    private void AccessTokenStore_AccessTokenChanged_PoNowemu(AccessTokenInfo accessTokenInfo)
    {
        this.Log("New AccessTokenInfo");

        try
        {
            // The returned handle is kept so that Dispose can release it.
            _accessTokenKillSwitch = TempDirCommunication.CreateFile(accessTokenInfo ?? AccessTokenInfo.Unauthorized(), CrossProcessDataIdentifiers.AccessToken);
        }
        catch (Exception e)
        {
            this.LogError("AccessTokenStore_AccessTokenChanged", e);
        }
    }

    public void Dispose()
    {
        _previousFile?.Dispose();
        _accessTokenKillSwitch?.Dispose();
    }
}
