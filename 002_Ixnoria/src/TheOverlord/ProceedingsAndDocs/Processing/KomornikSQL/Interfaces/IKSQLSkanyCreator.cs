/*
 * Declares turning a sequence of KSQLSkanowanyDokument into an array of Skan.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces
{
    interface IKSQLSkanyCreator
    {
        Skan[] CreateSkany(IEnumerable<KSQLSkanowanyDokument> dokumenty);
    }
}
