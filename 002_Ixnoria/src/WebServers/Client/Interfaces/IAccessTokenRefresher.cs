/*
 * Receives its IAccessTokenAuthorizer through InjectAuthorizer after construction.
 */
namespace Ixnoria.WebServers.Client.Interfaces;

public interface IAccessTokenRefresher
{
    void InjectAuthorizer(IAccessTokenAuthorizer authorizer);
}
