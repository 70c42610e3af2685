/*
 * Declares building Adres values from KSQLAdres input: an array from a sequence, or one address
 * with the isAdresKorespondencji flag.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLAdresyCreator
    {
        Adres[] CreateAdresyUczestnika(IEnumerable<KSQLAdres> adresy);
        Adres CreateAdres(KSQLAdres adres, bool isAdresKorespondencji);
    }
}
