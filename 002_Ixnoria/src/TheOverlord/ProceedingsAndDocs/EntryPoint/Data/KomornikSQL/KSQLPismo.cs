/*
 * Holds one letter with its content bytes, return envelopes and template, and copies itself.
 */
using Ixnoria.Common.Shared.Abstractions;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL
{
    public class KSQLPismo : ICloneable<KSQLPismo>, ICloneable
    {
        public int Ident { get; set; }

        public int? IdCzynnosci { get; set; }

        public byte[] Tresc { get; set; }

        public DateTime? DataUtworzenia { get; set; }

        public string NazwaCzynnosci { get; set; }

        public KSQLKopertaZwrotka[] KopertyZwrotki { get; set; }

        public KSQLSzablonPisma SzablonPisma { get; set; }

        public object Clone()
        {
            var result = MakeClone();

            return result;
        }

        public KSQLPismo MakeClone()
        {
            // The template reference stays shared between original and copy; only the content and
            // envelopes are copied below.
            var result = (KSQLPismo)MemberwiseClone();
            // Copying the array keeps later byte edits in one letter out of the other; null stays
            // null.
            result.Tresc = Tresc?.ToArray();
            // Each envelope is cloned into a new array, so copies never share envelope objects.
            result.KopertyZwrotki = KopertyZwrotki?.Select(x => x.MakeClone()).ToArray();

            return result;
        }
    }
}
