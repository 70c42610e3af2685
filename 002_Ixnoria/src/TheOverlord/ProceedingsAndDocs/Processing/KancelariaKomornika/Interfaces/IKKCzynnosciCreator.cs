/*
 * Declares building Czynnosc values from KKCzynnosc input, either one item or an array from a
 * sequence.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces
{
    interface IKKCzynnosciCreator
    {
        Czynnosc[] CreateCzynnosci(IEnumerable<KKCzynnosc> czynnosci);
        Czynnosc CreateCzynnosc(KKCzynnosc czynnosc);
    }
}
