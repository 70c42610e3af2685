namespace Ixnoria.WebServers.Client.Implementation;

/// <summary>
/// Claim types of the user and organisation in the licence server's access token.
/// </summary>
public static class AuthenticationConstants
{
    public static class JwtClaimIdentifiers
    {
        public const string UserEmail = "user_email";
        public const string OrganizationEmail = "organization_email";
        public const string UserId = "user_id";
        public const string UserId_INT = "user_id_int";
        public const string OrganizationId = "organization_id";
        public const string OrganizationId_INT = "organization_id_int";
        public const string User = "user";
        public const string Role = "role";
    }
}
