/*
 * Declares turning a sequence of KKKopertaZwrotka into an array of KopertaZwrotka.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces
{
    interface IKKKopertaZwrotkaCreator
    {
        KopertaZwrotka[] CreateKopertyZwrotki(IEnumerable<KKKopertaZwrotka> ksqlKzs);
    }
}
