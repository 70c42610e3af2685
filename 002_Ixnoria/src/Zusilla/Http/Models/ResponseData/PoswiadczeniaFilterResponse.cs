/*
 * Maps a filtered list response: the items array becomes nested records, numRows gives a row count
 * and identifier is kept as text.
 */
using System.Collections.Generic;

using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;

using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

[RequestHandler(EZusRequest.PostPoswiadczeniaFilter)]
class PoswiadczeniaFilterResponse : IResponseData
{
    [JsonProperty("items")]
    public List<Poswiadczenie> Posiwadczenia { get; set; }

    [JsonProperty("numRows")]
    public int NumRows { get; set; }

    [JsonProperty("identifier")]
    public string Identifier { get; set; }

    public class Poswiadczenie
    {
        /// <summary>
        /// Newtonsoft takes this name literally, so it matches a key spelled with the dot, not a
        /// fullId field nested inside an id object.
        /// </summary>
        [JsonProperty("id.fullId")]
        public string IdFullId { get; set; }

        [JsonProperty("zrodlo")]
        public string Zrodlo { get; set; }

        /// <summary>
        /// Dates stay as raw strings, and nothing here parses them.
        /// </summary>
        [JsonProperty("dataWyslania")]
        public string DataWyslania { get; set; }

        /// <summary>
        /// Object-typed fields accept whatever JSON appears, such as null, a string or a parsed
        /// JSON object, so callers must check the runtime type before use.
        /// </summary>
        [JsonProperty("identyfikatorPodmiotu")]
        public object IdentyfikatorPodmiotu { get; set; }

        [JsonProperty("dataWniosku")]
        public string DataWniosku { get; set; }

        [JsonProperty("wnioskodawcaNazwa")]
        public object WnioskodawcaNazwa { get; set; }

        [JsonProperty("wnioskodawcaOrganPodrzedny")]
        public object WnioskodawcaOrganPodrzedny { get; set; }

        [JsonProperty("podpisujacyNazwa")]
        public object PodpisujacyNazwa { get; set; }

        [JsonProperty("sygnaturaSprawyWnioskodawcy")]
        public object SygnaturaSprawyWnioskodawcy { get; set; }
    }
}
