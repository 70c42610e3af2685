/*
 * Registration input: email, user name, organization name and the password wrapped in a
 * PasswordHolder.
 */
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
    public interface IRegisterRequest
    {
        string Email { get; set; }
        PasswordHolder PasswordHolder { get; set; }
        string UserName { get; set; }

        string OrganizationName { get; set; }
    }
}
