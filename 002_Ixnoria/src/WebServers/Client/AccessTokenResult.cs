/*
 * Outcomes of getting or refreshing an access token, including discovery, parsing, validation,
 * account-state, credential and server failures.
 */
namespace Ixnoria.WebServers.Client;

public enum AccessTokenResult
{
    Unknown,
    FailedToGetDiscoveryDocument,
    Success,
    FailedToRefreshAccessToken,
    FailedToParseToken,
    FailedToValidateToken,
    UnknownFail,
    UserIsLockedOut,
    UserIsNotAllowed,
    InvalidUsernameOrPassword,
    WebServerUnexpectedError,
    FailedToParseCustomNegativeResponse
}
