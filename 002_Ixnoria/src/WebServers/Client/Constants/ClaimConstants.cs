namespace Ixnoria.WebServers.Client.Constants;

/// <summary>
/// Claim types of the bailiff's name in the licence server's access token.
/// </summary>
public static class ClaimConstants
{
    public const string BailiffFirstName = "bailiff_first_name";
    public const string BailiffLastName = "bailiff_last_name";
    public const string BailiffFullName = "bailiff_full_name";
}
