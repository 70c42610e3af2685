/*
 * Full response to a pismo, adding the related pismo id, type code and raw text to the base
 * identifiers.
 */
using Ixnoria.Utils;

namespace Ixnoria.Ognivo
{
    public class Response : ResponseBase
    {
        public Response(string idPismaOdpowiedzi, long idKomunikatu, string idPismaPowiazanego, short responseType, string rawResponse, object deserializedResponse) : base(idPismaOdpowiedzi, idKomunikatu)
        {
            IdPismaPowiazanego = idPismaPowiazanego;
            ResponseType = responseType;
            RawResponse = rawResponse;
            // The deserialized object is stored only in wrapped form, while RawResponse keeps the
            // original text.
            DeserializedResponse = deserializedResponse.ToMaybe();
        }

        public string IdPismaPowiazanego { get; protected set; }
        public short ResponseType { get; protected set; }
        public string RawResponse { get; protected set; }
        public Maybe<object> DeserializedResponse { get; protected set; }
    }
}
