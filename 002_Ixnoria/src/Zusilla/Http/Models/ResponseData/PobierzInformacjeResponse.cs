/*
 * Holds four integer counters read from short JSON keys in the information response; any key
 * absent from the JSON leaves its counter at zero.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;


using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

[RequestHandler(EZusRequest.PostPobierzInformacje)]
class PobierzInformacjeResponse : IResponseData
{
    [JsonProperty("zle")]
    public int Zlecenia { get; set; }

    [JsonProperty("wiad")]
    public int Wiadomosci { get; set; }

    [JsonProperty("kom")]
    public int Komunikaty { get; set; }

    [JsonProperty("dok")]
    public int Dokumenty { get; set; }
}
