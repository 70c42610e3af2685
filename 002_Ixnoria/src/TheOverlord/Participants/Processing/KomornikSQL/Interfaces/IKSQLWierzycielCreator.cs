/*
 * Declares creation of a Wierzyciel from a KSQLWierzyciel, with a working date first, then all
 * KSQLBank entries and the local-database flag.
 */
using Ixnoria.Common.Shared;
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLWierzycielCreator
    {
        Wierzyciel CreateWierzyciel(DateTime dataPracy, KSQLWierzyciel ksqlWierzyciel, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive);
    }
}
