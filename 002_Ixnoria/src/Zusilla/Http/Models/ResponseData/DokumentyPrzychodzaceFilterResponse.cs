/*
 * Describes the JSON body returned for the incoming-documents filter request, which the
 * RequestHandler attribute ties to EZusRequest.PostDokumentyPrzychodzaceFilter. Newtonsoft maps
 * the "items" array into DokumentPrzychodzacy objects, alongside the numRows count and an
 * identifier string. Each document also exposes IdWithoutRand, an id derived on read and never
 * serialized.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Http.Models.ResponseData
{
    [RequestHandler(EZusRequest.PostDokumentyPrzychodzaceFilter)]
    class DokumentyPrzychodzaceFilterResponse : IResponseData
    {
        public class DokumentPrzychodzacy
        {
            /// <summary>
            /// Newtonsoft treats a dotted name as one literal key, so the JSON object must hold a
            /// key spelled "id.fullId", not a nested id object with a fullId member.
            /// </summary>
            [JsonProperty("id.fullId")]
            public string IdFullId { get; set; }

            [JsonProperty("typDokumentuDanePelne.nazwa")]
            public string TypDokumentuDanePelneNazwa { get; set; }

            /// <summary>
            /// Members typed object take whatever the JSON token is: a plain value such as a string
            /// or number, a JObject or JArray, or null.
            /// </summary>
            [JsonProperty("wnioskujacy")]
            public object Wnioskujacy { get; set; }

            [JsonProperty("momentWplywu")]
            public string MomentWplywu { get; set; }

            [JsonProperty("identyfikatorPodmiotu")]
            public object IdentyfikatorPodmiotu { get; set; }

            [JsonProperty("dataWniosku")]
            public string DataWniosku { get; set; }

            [JsonProperty("momentPoswiadczenia")]
            public string MomentPoswiadczenia { get; set; }

            [JsonProperty("momentUtworzenia")]
            public string MomentUtworzenia { get; set; }

            [JsonProperty("znakKancelaryjny")]
            public object ZnakKancelaryjny { get; set; }

            [JsonProperty("statusMetadanych")]
            public string StatusMetadanych { get; set; }

            [JsonProperty("czyArchiwalny")]
            public bool CzyArchiwalny { get; set; }

            [JsonProperty("peselEks")]
            public string PeselEks { get; set; }

            [JsonProperty("sygnaturaSprawyEks")]
            public string SygnaturaSprawyEks { get; set; }

            [JsonProperty("typOdpowiedzi")]
            public object TypOdpowiedzi { get; set; }

            [JsonProperty("nazwaKancelarii")]
            public object NazwaKancelarii { get; set; }

            [JsonProperty("wnioskodawcaNazwa")]
            public object WnioskodawcaNazwa { get; set; }

            [JsonProperty("wnioskodawcaOrganPodrzedny")]
            public object WnioskodawcaOrganPodrzedny { get; set; }

            [JsonProperty("podpisujacyNazwa")]
            public object PodpisujacyNazwa { get; set; }

            [JsonProperty("sygnaturaSprawyWnioskodawcy")]
            public object SygnaturaSprawyWnioskodawcy { get; set; }


            /// <summary>
            /// Skipped when serializing and computed again on each read from IdFullId, which must
            /// be non-null.
            /// </summary>
            [JsonIgnore]
            public string IdWithoutRand
            {
                get
                {
                    // Cuts at the last "_R", so "ABC_R99" becomes "ABC" and "A_R1_R2" becomes
                    // "A_R1". An id with no "_R" comes back unchanged.
                    int randIndex = IdFullId.LastIndexOf("_R");
                    if (randIndex != -1)
                    {
                        return IdFullId.Substring(0, randIndex);
                    }
                    return IdFullId;
                }
            }
        }

        [JsonProperty("items")]
        public List<DokumentPrzychodzacy> DokumentyPrzychodzace { get; set; }

        [JsonProperty("numRows")]
        public int NumRows { get; set; }

        [JsonProperty("identifier")]
        public string Identifier { get; set; }
    }
}
