/*
 * Partial part of an ArgumentException subtype that builds its message by formatting a resource
 * string with the letter's identifier.
 */
using System;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Exceptions
{
    internal partial class LackOfCzynnoscDateForPismoException : ArgumentException
    {
        private static string GetMsg(int idPisma)
        {
            return string.Format(Resource.LackOfCzynnoscDateForPismoException,  idPisma);
        }   
    }
}
