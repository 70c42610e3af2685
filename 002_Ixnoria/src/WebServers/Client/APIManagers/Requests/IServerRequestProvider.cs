/*
 * Returns a request object of a class type TRequest that implements IServerRequest.
 */
namespace Ixnoria.WebServers.Client.APIManagers.Requests;

public interface IServerRequestProvider
{
    TRequest ProvideRequest<TRequest>() where TRequest : class, IServerRequest;
}
