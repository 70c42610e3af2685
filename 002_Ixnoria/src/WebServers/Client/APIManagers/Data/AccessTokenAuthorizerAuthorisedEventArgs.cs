/*
 * Holds the user name and password from a successful authorization as event data.
 */
using Ixnoria.Utils;
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Data
{
    public class AccessTokenAuthorizerAuthorisedEventArgs : EventArgs
    {
        public AccessTokenAuthorizerAuthorisedEventArgs(string userName, string password)
        {
            UserName = userName;
            // The plain string becomes a PasswordHolder through that type's explicit conversion.
            Password = (PasswordHolder)password;
        }

        public string UserName { get; }

        public PasswordHolder Password { get; }
    }
}
