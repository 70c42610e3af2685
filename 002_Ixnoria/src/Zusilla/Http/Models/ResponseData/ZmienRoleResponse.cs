using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Helpers;

using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

/// <summary>
/// The portal answers a role change as it answers a role restore.
/// </summary>
[RequestHandler(EZusRequest.PostZmienRole)]
class ZmienRoleResponse : IResponseData
{
    [JsonProperty("cookieHash")]
    public string CookieHash { get; set; }

    [JsonProperty("role")]
    public string Role { get; set; }

    [JsonProperty("redirectUrl")]
    public string RedirectUrl { get; set; }

    [JsonIgnore]
    public EKontekstRole KontekstRole =>
        EnumHelper.GetEnumValueFromDescription<EKontekstRole>(Role);
}
