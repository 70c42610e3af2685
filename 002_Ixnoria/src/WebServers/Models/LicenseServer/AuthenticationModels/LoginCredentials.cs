/*
 * Holds a username and a password holder for ILoginCredentials, built empty, from another
 * ILoginCredentials, or from a plain username and password.
 */
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
	public class LoginCredentials : ILoginCredentials
	{
		private string username;
		private PasswordHolder _passwordHolder;

		public LoginCredentials() { }

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="loginCredentials">Objet to copy</param>
		public LoginCredentials(ILoginCredentials loginCredentials)
		{
			Username = loginCredentials.Username;
			PasswordHolder = loginCredentials.PasswordHolder;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="username">Username</param>
		/// <param name="password">Password</param>
		public LoginCredentials(string username, string password)
		{
			Username = username;
			// Wraps the plain password in a new holder through its Password property.
			PasswordHolder = new PasswordHolder
			{
				Password = password
			};
		}

		public string Username
		{
			get => username;
			set => username = value;
		}

		public PasswordHolder PasswordHolder
		{
			// Creates and keeps an empty holder on first read when none was set or null was
			// assigned, so callers never receive null.
			get
			{
				if (_passwordHolder == null)
				{
					_passwordHolder = new PasswordHolder();
				}

				return _passwordHolder;
			}
			set
			{
				_passwordHolder = value;
			}
		}
	}
}
