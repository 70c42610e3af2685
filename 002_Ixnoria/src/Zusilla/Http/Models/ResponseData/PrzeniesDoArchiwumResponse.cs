/*
 * Holds the single message string returned when items are moved to the archive; null if the key is
 * absent.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;

using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

[RequestHandler(EZusRequest.PostPrzeniesDoArchiwum)]
class PrzeniesDoArchiwumResponse : IResponseData
{
    [JsonProperty("komunikat")]
    public string Komunikat { get; set; }
}
