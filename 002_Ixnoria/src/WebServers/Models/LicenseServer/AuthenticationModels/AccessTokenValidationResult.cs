/*
 * Carries the outcome of validating an access token: a success holds the claims principal, a
 * failure holds the exception, and both keep the token string. Callers branch on IsSuccessful or
 * call ThrowIfFailure.
 */
using Microsoft.IdentityModel.Tokens;
using System;
using System.Security.Claims;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
	public partial class AccessTokenValidationResult
	{
		private readonly bool isSuccessful;
		private readonly ClaimsPrincipal user;
		private readonly Exception error;
		private readonly string token;

		public static AccessTokenValidationResult Success(ClaimsPrincipal user, string token)
		{
			return new AccessTokenValidationResult(true, user, null, token);
		}

		public static AccessTokenValidationResult Failure(Exception error, string token)
		{
			return new AccessTokenValidationResult(false, null, error, token);
		}

		/// <summary>
		/// Private, so results come only from Success or Failure, which pair them: a success has a
		/// null Error and a failure has a null User.
		/// </summary>
		private AccessTokenValidationResult(bool isSuccessful, ClaimsPrincipal? user, Exception? error, string token)
		{
			this.isSuccessful = isSuccessful;
			this.user = user;
			this.error = error;
			this.token = token;
		}

		public bool IsSuccessful => isSuccessful;
		public bool IsFailure => !IsSuccessful;
		public ClaimsPrincipal User => user;
		public Exception Error => error;
		public string Token => token;

		/// <summary>
		/// Does nothing on success; on failure throws the nested exception, whose Result property
		/// still exposes Error and Token to the catcher.
		/// </summary>
		public void ThrowIfFailure()
		{
			if (IsFailure)
			{
				throw new AccessTokenValidationResultException(this);
			}
		}

		public partial class AccessTokenValidationResultException : Exception
		{
			public AccessTokenValidationResult Result { get; }

			public AccessTokenValidationResultException(AccessTokenValidationResult result) => Result = result;
			/// <summary>
			/// The message leaves out the raw token, so logging it does not write the token to the log.
			/// </summary>
			public override string Message => "Authentication failed for new security user, not found in database.";
		}
	}
}
