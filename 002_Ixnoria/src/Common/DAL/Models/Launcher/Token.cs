/*
 * Holds an access and refresh token pair that is stored in table "Token" of schema "cat" and
 * serialized to JSON as "access_token" and "refresh_token". Activation time, expiration time and
 * application name are neither stored nor serialized. Only HandleClaims fills them, reading them
 * from a claims principal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Security.Claims;
using Newtonsoft.Json;

namespace Ixnoria.Common.DAL.Models.Launcher
{
    [Table("Token", Schema = "cat")]
    public class Token
    {
        [Key]
        public int Id { get; set; }
        
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }

        [NotMapped]
        [JsonIgnore]
        public DateTime? ActivationTime { get; set; }
        [NotMapped]
        [JsonIgnore]
        public DateTime? ExpirationTime { get; set; }
        [NotMapped]
        [JsonIgnore]
        public string ApplicationName { get; set; }

        public Token()
        {
        }

        public Token(string accessToken, string refreshToken)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
        }

        /// <summary>
        /// A null principal leaves every property unchanged. A missing "applicationname" claim sets
        /// ApplicationName to null, while a missing or unparsable time claim keeps the earlier time
        /// value.
        /// </summary>
        public void HandleClaims(ClaimsPrincipal claims)
        {
            if (claims == null)
            {
                return;
            }

            ApplicationName = claims.Claims.FirstOrDefault(x => x.Type == "applicationname")?.Value;
            // DateTime.TryParse with no culture argument parses using the current culture's format
            // rules.
            if (DateTime.TryParse(claims.Claims.FirstOrDefault(x => x.Type == "actTime")?.Value, out var val))
            {
                ActivationTime = val;
            }

            if (DateTime.TryParse(claims.Claims.FirstOrDefault(x => x.Type == "expTime")?.Value, out var exp))
            {
                ExpirationTime = exp;
            }
        }
    }
}
