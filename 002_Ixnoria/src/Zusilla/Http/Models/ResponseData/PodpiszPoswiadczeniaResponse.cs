/*
 * Reports a batch signing result: a completion flag plus counts of failed and successful items,
 * all staying false or zero when their keys are missing.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;


using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

[RequestHandler(EZusRequest.PostPodpiszProfilemPUE)]
class PodpiszPoswiadczeniaResponse : IResponseData
{
    [JsonProperty("wykonano")]
    public bool Wykonano { get; set; } = false;

    [JsonProperty("liczbaNiepowodzenie")]
    public int LiczbaNiepowodzenie { get; set; } = 0;

    [JsonProperty("liczbaSukces")]
    public int LiczbaSukces { get; set; } = 0;
}
