/*
 * Declares building Czynnosc values from KSQLCzynnosc input, either one item or an array from a
 * sequence.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces
{
    interface IKSQLCzynnosciCreator
    {
        Czynnosc[] CreateCzynnosci(IEnumerable<KSQLCzynnosc> czynnosci);
        Czynnosc CreateCzynnosc(KSQLCzynnosc czynnosc);
    }
}
