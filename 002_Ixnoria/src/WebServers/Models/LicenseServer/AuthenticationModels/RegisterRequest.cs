/*
 * Defines the registration fields as an interface and as a class that implements it with settable
 * properties and a copy constructor. The class's PasswordHolder getter creates an empty holder on
 * first read when none is set.
 */
using Ixnoria.Utils;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
    public interface IRegisterRequest
    {
        string UserName { get; set; }
        string Email { get; set; }
        PasswordHolder PasswordHolder { get; set; }
        string OrganizationName { get; set; }
    }

    public class RegisterRequest : IRegisterRequest
    {
        public RegisterRequest()
        {
        }

        public RegisterRequest(IRegisterRequest registerRequest)
        {
            // A null source is rejected at once instead of failing on the first property read.
            if (registerRequest == null)
            {
                throw new ArgumentNullException(nameof(registerRequest));
            }

            UserName = registerRequest.UserName;
            Email = registerRequest.Email;
            // The source's holder is duplicated through Copy rather than shared. A null holder
            // stays null here, and the getter later replaces it with a new one.
            PasswordHolder = registerRequest.PasswordHolder?.Copy()!;
            OrganizationName = registerRequest.OrganizationName;
        }

        public string UserName { get; set; }

        public string Email { get; set; }

        public string OrganizationName { get; set; }

        private PasswordHolder _passwordHolder;
        public PasswordHolder PasswordHolder
        {
            get
            {
                if (_passwordHolder == null) _passwordHolder = new PasswordHolder();
                return _passwordHolder;
            }
            set { _passwordHolder = value; }
        }
    }
}
