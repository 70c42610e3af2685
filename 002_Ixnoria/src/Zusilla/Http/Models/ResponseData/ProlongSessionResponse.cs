/*
 * Holds the reply to a session-prolonging request: a result string and status code, a CSRF token,
 * error and message lists, and many availability flags. Every flag is a plain bool, so a key
 * missing from the reply reads as false, the same as an explicit false.
 */
using System.Collections.Generic;

using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;

using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

[RequestHandler(EZusRequest.PostProlongSession)]
class ProlongSessionResponse : IResponseData
{
    [JsonProperty("result")]
    public string Result { get; set; }

    [JsonProperty("statusCode")]
    public int StatusCode { get; set; }

    [JsonProperty("czyDostepneUrzadzeniaMobilne")]
    public bool CzyDostepneUrzadzeniaMobilne { get; set; }

    [JsonProperty("czyDostepneWnioskiSW")]
    public bool CzyDostepneWnioskiSW { get; set; }

    [JsonProperty("czyDostepneWnioskiDS")]
    public bool CzyDostepneWnioskiDS { get; set; }

    [JsonProperty("czyNoweWnioskiSW")]
    public bool CzyNoweWnioskiSW { get; set; }

    /// <summary>
    /// Elements are typed as object, so each entry keeps whatever JSON shape the server sends.
    /// </summary>
    [JsonProperty("actionErrors")]
    public List<object> ActionErrors { get; set; }

    /// <summary>
    /// FieldErrors declares no members, so any field-level error details in the reply are read into
    /// an empty object and lost.
    /// </summary>
    [JsonProperty("fieldErrors")]
    public FieldErrors FieldErrors { get; set; }

    /// <summary>
    /// The token is only stored here; nothing in this class applies it to later requests.
    /// </summary>
    [JsonProperty("csrfToken")]
    public string CsrfToken { get; set; }

    [JsonProperty("actionMessages")]
    public List<object> ActionMessages { get; set; }

    [JsonProperty("czyWnioskiRJSDostepne")]
    public bool CzyWnioskiRJSDostepne { get; set; }

    [JsonProperty("czyDostepnySW")]
    public bool CzyDostepnySW { get; set; }

    [JsonProperty("czyDostepneWnioskiRKO")]
    public bool CzyDostepneWnioskiRKO { get; set; }

    [JsonProperty("czyDostepnySDS1")]
    public bool CzyDostepnySDS1 { get; set; }

    [JsonProperty("czyDostepnyDZ")]
    public bool CzyDostepnyDZ { get; set; }

    [JsonProperty("czyDostepneWnioskiDZ")]
    public bool CzyDostepneWnioskiDZ { get; set; }

    [JsonProperty("czyDostepnyRKO")]
    public bool CzyDostepnyRKO { get; set; }

    /// <summary>
    /// The C# name drops the underscore present in the JSON key, so a search for the key text will
    /// not find this property.
    /// </summary>
    [JsonProperty("czyTarczaWnioskiDostepneUC_Z")]
    public bool CzyTarczaWnioskiDostepneUCZ { get; set; }

    [JsonProperty("czyTarczaWnioskiDostepnePDG")]
    public bool CzyTarczaWnioskiDostepnePDG { get; set; }

    [JsonProperty("czyTarczaWnioskiDostepneEDS")]
    public bool CzyTarczaWnioskiDostepneEDS { get; set; }

    [JsonProperty("czyTarczaWnioskiDostepneRZN")]
    public bool CzyTarczaWnioskiDostepneRZN { get; set; }

    [JsonProperty("czyTarczaWnioskiDostepneRDU")]
    public bool CzyTarczaWnioskiDostepneRDU { get; set; }

    [JsonProperty("czyTarczaWnioskiDostepneRDZ")]
    public bool CzyTarczaWnioskiDostepneRDZ { get; set; }

    [JsonProperty("czyTarczaWnioskiDostepne")]
    public bool CzyTarczaWnioskiDostepne { get; set; }

    [JsonProperty("czyTarczaWnioskiDostepneUC")]
    public bool CzyTarczaWnioskiDostepneUC { get; set; }
}

/// <summary>
/// Empty type; properties added here would start being filled by name from the fieldErrors object.
/// </summary>
class FieldErrors
{

}
