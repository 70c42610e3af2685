/*
 * Declares turning a sequence of KSQLZwolnienie into a List of Zwolnienie.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLZwolnieniaCreator
    {
        List<Zwolnienie> CreateZwolnienia(IEnumerable<KSQLZwolnienie> zwolnienia);
    }
}
