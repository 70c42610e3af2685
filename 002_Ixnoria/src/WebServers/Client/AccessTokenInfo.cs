/*
 * Holds an access and refresh token pair with an authorization flag. Authorized() turns null
 * tokens into empty strings, and Unauthorized() gives a cleared instance with both tokens empty.
 */
namespace Ixnoria.WebServers.Client;

[Serializable]
public class AccessTokenInfo
{
    public bool IsAuthorized { get; set; }
    public string? AccessToken { get; set; }
    public string? RefreshToken { get; set; }

    public static AccessTokenInfo Authorized(string? accessToken, string? refreshToken)
    {
        return new AccessTokenInfo
        {
            IsAuthorized = true,
            AccessToken = accessToken ?? string.Empty,
            RefreshToken = refreshToken ?? string.Empty,
        };
    }

    public static AccessTokenInfo Unauthorized()
    {
        return new AccessTokenInfo
        {
            IsAuthorized = false,
            AccessToken = string.Empty,
            RefreshToken = string.Empty,
        };
    }
}
