/*
 * Describes, for Newtonsoft.Json, the JSON body returned for the EZusRequest.PostLoadDokument
 * request. The outer class holds one metadokumentDanePelne object, its nested classes model that
 * object's sub-objects, and the shared Id class gives every nested identifier the same shape. The
 * code only declares properties, so every value is filled in by the deserializer through the
 * public setters. Fields with no fixed shape are typed dynamic, and the nullability warnings are
 * turned off, so any key missing from the JSON leaves its property null or default.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming
#pragma warning disable CS8618
#pragma warning disable IDE1006 // Styl nazewnictwa

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

/// <summary>
/// The attribute pairs this class with EZusRequest.PostLoadDokument, and the class is exposed
/// through IResponseData; if either the enum value or the class is renamed, the pairing must still
/// name this type.
/// </summary>
[RequestHandler(EZusRequest.PostLoadDokument)]
public class LoadDokumentResponseData : IResponseData
{
    /// <summary>
    /// The C# name differs from the JSON key. The property can be renamed freely, but the string in
    /// JsonProperty must keep matching the key in the response.
    /// </summary>
    [JsonProperty("metadokumentDanePelne")]
    public MetadokumentDanePelne MetadokumentDane { get; set; }

    public class MetadokumentDanePelne
    {
        [JsonProperty("id")]
        public Id Id { get; set; }

        /// <summary>
        /// Stays null when the key is absent and becomes an empty list for an empty JSON array, so
        /// callers must check for null before iterating.
        /// </summary>
        [JsonProperty("zalacznikDanePodstawowe")]
        public List<ZalacznikDanePodstawowe> ZalacznikDanePodstawowe { get; set; }

        /// <summary>
        /// Typed dynamic, so any JSON value is accepted without a schema check, and member access
        /// on it is resolved only at run time.
        /// </summary>
        [JsonProperty("daneProfilu")]
        public dynamic DaneProfilu { get; set; }

        [JsonProperty("rolaWlascicielaDokumentu")]
        public RolaWlascicielaDokumentu RolaWlascicielaDokumentu { get; set; }

        /// <summary>
        /// Unlike CzyArchiwalny, this is declared as a string, so callers compare text here instead
        /// of testing a bool.
        /// </summary>
        [JsonProperty("czyPodpisanyZewnetrznie")]
        public string CzyPodpisanyZewnetrznie { get; set; }

        [JsonProperty("nrSprawy")]
        public string NrSprawy { get; set; }

        [JsonProperty("parametryOtwarcia")]
        public dynamic ParametryOtwarcia { get; set; }

        [JsonProperty("statusWeryfikacji")]
        public dynamic StatusWeryfikacji { get; set; }

        [JsonProperty("wersjaTypuDokumentu")]
        public dynamic WersjaTypuDokumentu { get; set; }

        [JsonProperty("wersjaTypuFormularza")]
        public dynamic WersjaTypuFormularza { get; set; }

        /// <summary>
        /// A missing key leaves false, but an explicit JSON null cannot be stored in a non-nullable
        /// bool and makes deserialization throw.
        /// </summary>
        [JsonProperty("czyArchiwalny")]
        public bool CzyArchiwalny { get; set; }

        [JsonProperty("kanalPrzekazania")]
        public dynamic KanalPrzekazania { get; set; }

        [JsonProperty("kodStatusuMetadanych")]
        public string KodStatusuMetadanych { get; set; }

        /// <summary>
        /// The moment values are declared as strings, so this model applies no date type and any
        /// parsing is left to the caller.
        /// </summary>
        [JsonProperty("momentModyfikacji")]
        public string MomentModyfikacji { get; set; }

        [JsonProperty("momentPoswiadczenia")]
        public string MomentPoswiadczenia { get; set; }

        [JsonProperty("momentUsuniecia")]
        public dynamic MomentUsuniecia { get; set; }

        [JsonProperty("momentUtworzenia")]
        public string MomentUtworzenia { get; set; }

        [JsonProperty("momentWplywu")]
        public string MomentWplywu { get; set; }

        [JsonProperty("momentPrzypomnienia")]
        public dynamic MomentPrzypomnienia { get; set; }

        [JsonProperty("momentUznaniaZaDoreczony")]
        public dynamic MomentUznaniaZaDoreczony { get; set; }

        [JsonProperty("nazwa")]
        public dynamic Nazwa { get; set; }

        [JsonProperty("statusMetadanych")]
        public string StatusMetadanych { get; set; }

        [JsonProperty("znakKancelaryjny")]
        public dynamic ZnakKancelaryjny { get; set; }

        [JsonProperty("zrodloPowstania")]
        public string ZrodloPowstania { get; set; }

        [JsonProperty("typDokumentuDanePelne")]
        public TypDokumentuDanePelne TypDokumentuDanePelne { get; set; }

        [JsonProperty("rolaWskazanie")]
        public RolaWskazanie RolaWskazanie { get; set; }

        [JsonProperty("profilWskazanie")]
        public ProfilWskazanie ProfilWskazanie { get; set; }

        [JsonProperty("poswiadczenieWskazanie")]
        public PoswiadczenieWskazanie PoswiadczenieWskazanie { get; set; }

        [JsonProperty("typOdpowiedzi")]
        public string TypOdpowiedzi { get; set; }

        [JsonProperty("trescOswiadczenia")]
        public dynamic TrescOswiadczenia { get; set; }

        [JsonProperty("wnioskodawcaNazwa")]
        public dynamic WnioskodawcaNazwa { get; set; }

        [JsonProperty("wnioskodawcaOrganPodrzedny")]
        public dynamic WnioskodawcaOrganPodrzedny { get; set; }

        [JsonProperty("sygnaturaSprawyWnioskodawcy")]
        public dynamic SygnaturaSprawyWnioskodawcy { get; set; }

        [JsonProperty("typIdentyfikatoraPodmiotu")]
        public dynamic TypIdentyfikatoraPodmiotu { get; set; }

        [JsonProperty("identyfikatorPodmiotu")]
        public dynamic IdentyfikatorPodmiotu { get; set; }

        [JsonProperty("rejestrujacyNazwa")]
        public dynamic RejestrujacyNazwa { get; set; }

        [JsonProperty("podpisujacyNazwa")]
        public dynamic PodpisujacyNazwa { get; set; }

        /// <summary>
        /// Each element is its own dynamic value, so the items in one array may differ in shape.
        /// </summary>
        [JsonProperty("doslanyZalacznikDanePodstawowe")]
        public List<dynamic> DoslanyZalacznikDanePodstawowe { get; set; }

        [JsonProperty("dokumentPodstawowyDanePodstawowe")]
        public dynamic DokumentPodstawowyDanePodstawowe { get; set; }
    }

    /// <summary>
    /// PoswiadczenieWskazanie, ProfilWskazanie and RolaWskazanie have the same shape: each only
    /// wraps an Id under the key "id".
    /// </summary>
    public class PoswiadczenieWskazanie
    {
        [JsonProperty("id")]
        public Id Id { get; set; }
    }

    public class ProfilWskazanie
    {
        [JsonProperty("id")]
        public Id Id { get; set; }
    }

    public class RolaWlascicielaDokumentu
    {
        [JsonProperty("kodTypuRoli")]
        public string KodTypuRoli { get; set; }

        [JsonProperty("nazwaPodmiotu")]
        public string NazwaPodmiotu { get; set; }

        [JsonProperty("nazwaTypuRoli")]
        public string NazwaTypuRoli { get; set; }
    }

    public class RolaWskazanie
    {
        [JsonProperty("id")]
        public Id Id { get; set; }
    }

    /// <summary>
    /// Nazwa is a string here and in ZalacznikDanePodstawowe, but dynamic in MetadokumentDanePelne,
    /// so the same key name is bound to different types in different places.
    /// </summary>
    public class TypDokumentuDanePelne
    {
        [JsonProperty("id")]
        public Id Id { get; set; }

        [JsonProperty("inicjujeSprawe")]
        public bool InicjujeSprawe { get; set; }

        [JsonProperty("kod")]
        public string Kod { get; set; }

        [JsonProperty("kodGrupy")]
        public string KodGrupy { get; set; }

        [JsonProperty("mozliweZalaczniki")]
        public bool MozliweZalaczniki { get; set; }

        [JsonProperty("nazwa")]
        public string Nazwa { get; set; }

        [JsonProperty("odpEle")]
        public dynamic OdpEle { get; set; }

        [JsonProperty("odpPap")]
        public dynamic OdpPap { get; set; }

        [JsonProperty("odpTjo")]
        public dynamic OdpTjo { get; set; }

        [JsonProperty("opis")]
        public string Opis { get; set; }

        [JsonProperty("wersja")]
        public string Wersja { get; set; }

        [JsonProperty("zablokowany")]
        public bool Zablokowany { get; set; }
    }

    public class ZalacznikDanePodstawowe
    {
        [JsonProperty("id")]
        public Id Id { get; set; }

        [JsonProperty("format")]
        public string Format { get; set; }

        [JsonProperty("nazwa")]
        public string Nazwa { get; set; }

        /// <summary>
        /// Declared as int, so a JSON number outside the Int32 range makes deserialization fail
        /// rather than wrap around.
        /// </summary>
        [JsonProperty("rozmiar")]
        public int Rozmiar { get; set; }
    }

    /// <summary>
    /// Shared by the metadocument, the document type, the attachments and the three wrapper
    /// classes. A change to this class changes the shape of every one of them.
    /// </summary>
    public class Id
    {
        [JsonProperty("idOb")]
        public string IdOb { get; set; }

        [JsonProperty("idObCz2")]
        public dynamic IdObCz2 { get; set; }

        [JsonProperty("idObCz3")]
        public dynamic IdObCz3 { get; set; }

        [JsonProperty("idObCz4")]
        public dynamic IdObCz4 { get; set; }

        [JsonProperty("idObCz5")]
        public dynamic IdObCz5 { get; set; }

        [JsonProperty("fullId")]
        public string FullId { get; set; }

        /// <summary>
        /// The JSON key "new" is a C# keyword, so the property is named New and JsonProperty binds
        /// it to that key.
        /// </summary>
        [JsonProperty("new")]
        public bool New { get; set; }
    }
}
