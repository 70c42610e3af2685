/*
 * Reads the token info that another process shares through a temp-directory file. If nothing is
 * read, it falls back to an unauthorized instance. It can also push the result into the injected
 * state controller so that holders of that state see the latest value.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Utils.CrossprocessCommunication;

namespace Ixnoria.WebServers.Client;

public class AccessTokenMemoryRetriever(IStateController<AccessTokenInfo> accessTokenInfoState) : IAccessTokenMemoryRetriever, ILoggable
{
    private readonly IStateController<AccessTokenInfo> _accessTokenInfoState = accessTokenInfoState;

    public virtual AccessTokenInfo GetAccessTokenFromMemory(bool withCaching = true)
    {
        this.Log(nameof(GetAccessTokenFromMemory));

        // Because of the fallback to Unauthorized(), the returned value is never null, even when
        // the file is absent or unreadable.
        var accessTokenInfo = TempDirCommunication.ReadFile<AccessTokenInfo>(CrossProcessDataIdentifiers.AccessToken) 
                              ?? AccessTokenInfo.Unauthorized();

        this.Log(nameof(accessTokenInfo));

        this.Log(Environment.NewLine + nameof(GetAccessTokenFromMemory) + Environment.NewLine + accessTokenInfo?.IsAuthorized);

        // When withCaching is false, the value is returned without changing the shared state.
        if (withCaching)
        {
            _accessTokenInfoState.SetState(accessTokenInfo);
        }

        return accessTokenInfo;
    }
}
