/*
 * Holds a token response: access token, refresh token, token type and an Expires_in count.
 */
namespace Ixnoria.WebServers.Models.LicenseServer.TokenModels {
    public class LicenseToken {

        public string Access_token { get; set; }
        public int Expires_in { get; set; }
        public string Token_type { get; set; }
        public string Refresh_token { get; set; }

    }
}
