// Stand-in for the Windows Runtime credential vault (Windows.Security.Credentials), which only
// Windows has. PasswordCredential holds its values; PasswordVault reaches the Windows credential
// locker, which does not exist here, so each call throws PlatformNotSupportedException.
using System;
using System.Collections.Generic;

namespace Windows.Security.Credentials
{
    public sealed class PasswordCredential
    {
        public PasswordCredential()
        {
        }

        public PasswordCredential(string resource, string userName, string password)
        {
            Resource = resource;
            UserName = userName;
            Password = password;
        }

        public string Resource { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// The values are held in this object, so there is nothing more to fetch.
        /// </summary>
        public void RetrievePassword()
        {
        }
    }

    public sealed class PasswordVault
    {
        public void Add(PasswordCredential credential) => throw new PlatformNotSupportedException();

        public void Remove(PasswordCredential credential) => throw new PlatformNotSupportedException();

        public IReadOnlyList<PasswordCredential> FindAllByResource(string resource) => throw new PlatformNotSupportedException();
    }
}
