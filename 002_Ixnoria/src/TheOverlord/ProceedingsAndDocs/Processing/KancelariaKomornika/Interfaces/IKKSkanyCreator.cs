/*
 * Declares building Skan values from KKDokumentSkanowany input, either one document or an array
 * from a sequence.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces
{
    interface IKKSkanyCreator
    {
        Skan[] CreateSkany(IEnumerable<KKDokumentSkanowany> dokumenty);
        Skan CreateSkan(KKDokumentSkanowany dokument);
    }
}
