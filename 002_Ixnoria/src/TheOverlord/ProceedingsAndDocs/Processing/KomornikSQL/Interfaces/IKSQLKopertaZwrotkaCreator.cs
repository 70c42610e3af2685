/*
 * Declares turning a sequence of KSQLKopertaZwrotka into an array of KopertaZwrotka.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces
{
    interface IKSQLKopertaZwrotkaCreator
    {
        KopertaZwrotka[] CreateKopertyZwrotki(IEnumerable<KSQLKopertaZwrotka> ksqlKzs);
    }
}
