/*
 * Wraps the outcome of a token request: a result code, an optional token response and an optional
 * server error. Success depends only on the result code equaling Success. ThrowIfFailure and
 * ToException both build the nested exception, whose Message is the result code's description.
 */
using IdentityModel.Client;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client;

public class AccessTokenResultResponse
{
    private readonly AccessTokenResult _accessTokenResult;
    private readonly TokenResponse? _tokenResponse;
    private readonly WebServerError? _webServerError;

    public AccessTokenResult AccessTokenResult => _accessTokenResult;
    public TokenResponse? TokenResponse => _tokenResponse;
    public WebServerError? WebServerError => _webServerError;

    public bool IsSuccessful => AccessTokenResult == AccessTokenResult.Success;
    public bool IsFailure => !IsSuccessful;

    /// <summary>
    /// Example: a failure whose server error has a whitespace-only UserFriendlyMessage yields the
    /// result code's description. A success yields an empty string even if an error object is
    /// present.
    /// </summary>
    public string ErrorMessage => IsSuccessful 
        ? string.Empty
        : (string.IsNullOrWhiteSpace(WebServerError?.UserFriendlyMessage) 
            ? AccessTokenResult.Description() 
            : WebServerError!.UserFriendlyMessage);

    public AccessTokenResultResponse(AccessTokenResult accessTokenResult, TokenResponse? tokenResponse, WebServerError? webServerError = null)
    {
        _accessTokenResult = accessTokenResult;
        _tokenResponse = tokenResponse;
        _webServerError = webServerError;
    }

    /// <summary>
    /// Exception Class
    /// </summary>
    public class AccessTokenAuthorizationException : ApplicationException
    {
        private readonly AccessTokenResult _result;

        public AccessTokenAuthorizationException(AccessTokenResult result)
        {
            _result = result;
        }

        public override string Message => Result.Description(); 

        public AccessTokenResult Result => _result;
    }

    /// <summary>
    /// Throw exception in case of failure
    /// </summary>
    public void ThrowIfFailure()
    {
        if (IsFailure)
            throw new AccessTokenAuthorizationException(this.AccessTokenResult);
    }

    /// <summary>
    /// Unlike ThrowIfFailure, this builds the exception even for a successful result and leaves
    /// throwing to the caller.
    /// </summary>
    public AccessTokenAuthorizationException ToException() => new AccessTokenAuthorizationException(this.AccessTokenResult);
}
