/*
 * Defines the key string under which a negative response's reason is stored.
 */
namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
	public static class AuthorizationTokenCustomResponseKeys
	{
		public const string NegativeResponseReason = "negative.response.reason";
	}
}
