/*
 * Deserializes the role-restore reply: a cookie hash, role text, cookie expiry as an integer and a
 * redirect URL.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Helpers;

using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;


[RequestHandler(EZusRequest.PostPrzywrocRole)]
class PrzywrocRoleResponse : IResponseData
{
    [JsonProperty("cookieHash")]
    public string CookieHash { get; set; }

    [JsonProperty("role")]
    public string Role { get; set; }

    [JsonProperty("cookieExpiryTime")]
    public int CookieExpiryTime { get; set; }

    [JsonProperty("redirectUrl")]
    public string RedirectUrl { get; set; }

    /// <summary>
    /// Computed on every read by matching Role against enum descriptions, and excluded from JSON so
    /// it is never written back out.
    /// </summary>
    [JsonIgnore]
    public EKontekstRole KontekstRole =>
        EnumHelper.GetEnumValueFromDescription<EKontekstRole>(Role);
}
