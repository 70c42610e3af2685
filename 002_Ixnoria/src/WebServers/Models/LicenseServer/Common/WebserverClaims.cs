/*
 * Gathers string constants that name claims about the organization, the user, the role and the
 * server time.
 */
namespace Ixnoria.WebServers.Models.LicenseServer.Common
{
	public static class WebserverClaims
	{
		public const string OrganizationScopeName = "organization";
		public const string OrganizationId = "organization.id";
		/// <summary>
		/// Each .INT name differs from its base name only by the suffix, so the two are separate
		/// claim keys.
		/// </summary>
		public const string OrganizationIdINT = "organization.id.INT";
		public const string OrganizationFirstName = "organization.firstname";
		public const string OrganizationLastName = "organization.lastname";
		public const string OrganizationCourt = "organization.court";
		public const string ServerTime = "server.time";
		public const string UserEmail = "user.email";
		public const string UserId = "user.id";
		public const string UserIdINT = "user.id.INT";
		public const string UserRole = "role";
		public const string OrganizationEmail = "organization.email";
		public const string UserFullData = "user.fulldata";
	}
}
