/*
 * Declares building a Komornik from a KSQLKancelaria, all KSQLBank entries and the local-database
 * flag.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLKomornikCreator
    {
        Komornik CreateKomornik(KSQLKancelaria input, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive);
    }
}
