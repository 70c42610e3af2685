/*
 * Light summary of a response, adding only its read flag and arrival time to the base identifiers.
 */
using System;

namespace Ixnoria.Ognivo
{
    public class ResponseHeader : ResponseBase
    {
        public ResponseHeader(string idPismaOdpowiedzi, long idKomunikatu, bool markedAsRead, DateTime dataWplynieciaDokumentu) : base(idPismaOdpowiedzi, idKomunikatu)
        {
            MarkedAsRead = markedAsRead;
            DataWplynieciaDokumentu = dataWplynieciaDokumentu;
        }

        public bool MarkedAsRead { get; }
        public DateTime DataWplynieciaDokumentu { get; }
    }
}
