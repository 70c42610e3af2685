/*
 * Maps KSQLCzynnosc items to the shared Czynnosc container, either one at a time or as an array.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL
{
    internal class KSQLCzynnosciCreator :IKSQLCzynnosciCreator
    {
        /// <summary>
        /// A null sequence yields null. Null items map to null and are dropped, so [a, null, b]
        /// gives a two-element array in the original order, and an empty input gives an empty
        /// array.
        /// </summary>
        public Czynnosc[]? CreateCzynnosci(IEnumerable<KSQLCzynnosc>? czynnosci)
        {
            return czynnosci?
                .Select(x=>CreateCzynnosc(x))
                .Where(x=>x!=null)
                .ToArray();
        }

        /// <summary>
        /// Null input gives null. Otherwise Data becomes DataUtworzenia, IdCzynnosci is copied, and
        /// NazwaCzynnosci becomes Nazwa.
        /// </summary>
        public Czynnosc? CreateCzynnosc(KSQLCzynnosc? czynnosc)
        {
            
            return czynnosc==null?null:
                new Czynnosc()
                {
                    DataUtworzenia = czynnosc.Data,
                    IdCzynnosci = czynnosc.IdCzynnosci,
                    Nazwa = czynnosc.NazwaCzynnosci,
                };
        }
    }
}
