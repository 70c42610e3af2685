/*
 * Carries a new password for a user who is identified by both a legacy Guid and an integer ID,
 * taken from a DoubleID.
 */
using Ixnoria.Utils;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
    public class ResetPasswordRequestDto
    {
        private PasswordHolder _passwordHolder;

        public ResetPasswordRequestDto(WebServers.Models.Common.DoubleID user, PasswordHolder newPassword)
        {
            // Each ID falls back when the DoubleID lacks it: Guid.Empty for the Guid and -1 for
            // the integer.
            User = (user.HasOldIDGuid() ? user.OldID : default(Guid));
            UserID = (user.HasNewIDInteger() ? user.NewID : -1);
            NewPassword = newPassword;
        }

        public ResetPasswordRequestDto() 
        {
        }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid User { get; set; }

        public int UserID { get; set; }

        public PasswordHolder NewPassword
        {
            get
            {
                // Never returns null: a missing holder, even one passed as null to the
                // constructor, is replaced by an empty one on first read.
                if (_passwordHolder == null) _passwordHolder = new PasswordHolder();
                return _passwordHolder;
            }
            set { _passwordHolder = value; }
        }
    }
}
