/*
 * Extends LoginCredentials with a mail address and a separate password holder for that mail
 * account.
 */
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
	public class LoginCredentialsRich : LoginCredentials
	{
		private string userMailAddress;
		private PasswordHolder _passwordMailHolder;

		public LoginCredentialsRich() { }

		public LoginCredentialsRich(string passwordHolder, string username, string userMail, string passwordMail) :	base(passwordHolder, username)
		{
			UserMailAddress = userMail;
			PasswordMailHolder = new PasswordHolder{ Password = passwordMail};
		}

		public string UserMailAddress
		{
			get => userMailAddress;
			set => userMailAddress = value;
		}

		public PasswordHolder PasswordMailHolder
		{
			// Like the base PasswordHolder, this creates and keeps an empty holder on first read
			// if none is set, so it never returns null.
			get
			{
				if (_passwordMailHolder == null)
				{
					_passwordMailHolder = new PasswordHolder();
				}

				return _passwordMailHolder;
			}
			set
			{
				_passwordMailHolder = value;
			}
		}
	}
}
