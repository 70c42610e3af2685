/*
 * Holds one action row with an integer id, its name and a required date.
 */
using System;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL
{
    public class KSQLCzynnosc
    {
        public int IdCzynnosci { get; set; }

        public string NazwaCzynnosci { get; set; }

        public DateTime Data { get; set; }
    }
}
