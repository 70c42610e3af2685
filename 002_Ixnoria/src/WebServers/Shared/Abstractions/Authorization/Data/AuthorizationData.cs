/*
 * Mutable holder for a user name, password, client id and client secret behind IAuthorizationData;
 * each property starts null until set.
 */
namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Data
{
    public class AuthorizationData : IAuthorizationData
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }
}
