/*
 * Holds one action record with an integer id, its text and an optional date.
 */
using System;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika
{
    public class KKCzynnosc
    {
        public int IdCzynnosci { get; set; }

        public string Czynnosc { get; set; }

        public DateTime? DataCzynnosci { get; set; }
    }
}
