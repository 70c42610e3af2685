/*
 * Pairs the old and new password holders of a password change; both are set only in the
 * constructor.
 */
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
	public class ChangePasswordRequest
	{
		private PasswordHolder _oldPassword;
		private PasswordHolder _newPassword;

		public ChangePasswordRequest(PasswordHolder oldPassword, PasswordHolder newPassword)
		{
			OldPassword = oldPassword;
			NewPassword = newPassword;
		}

		public PasswordHolder OldPassword 
		{
			// Never returns null: if the constructor got null, the first read creates an empty
			// holder and keeps it, so later reads return that same object.
			get 
			{
				if (_oldPassword == null)
				{
					_oldPassword = new PasswordHolder();
				}

				return _oldPassword;
			}
			private set => _oldPassword = value; 
		}

		public PasswordHolder NewPassword	
		{ 
			get 
			{
				if (_newPassword == null)
				{
					_newPassword = new PasswordHolder();
				}

				return _newPassword;
			}
			private set => _newPassword = value;
		}
	}
}
