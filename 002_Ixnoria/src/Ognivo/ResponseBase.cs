/*
 * Identifiers shared by headers and full responses: the reply pismo id and the komunikat id.
 */
namespace Ixnoria.Ognivo
{
    public class ResponseBase
    {
        public ResponseBase(string idPismaOdpowiedzi, long idKomunikatu)
        {
            IdPismaOdpowiedzi = idPismaOdpowiedzi;
            IdKomunikatu = idKomunikatu;
        }

        public string IdPismaOdpowiedzi { get; protected set; }
        public long IdKomunikatu { get; protected set; }
    }
}
