/*
 * Reads the remaining session seconds and an answer string; Expired is derived from the answer
 * rather than read from JSON.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;

using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

[RequestHandler(EZusRequest.PostSessionLifespan)]
class SessionLifespanResponse : IResponseData
{
    [JsonProperty("answer")]
    public string Answer { get; set; }

    [JsonProperty("leftSeconds")]
    public int LeftSeconds { get; set; }

    /// <summary>
    /// Getter-only, so Newtonsoft skips any expired key on input; the comparison is exact and
    /// case-sensitive, and a null Answer gives false.
    /// </summary>
    [JsonProperty("expired")]
    public bool Expired => Answer == "nieNadawa";
}
