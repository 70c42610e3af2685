/*
 * Declares filling a UczestnikZPelnomocnikami from KSQLPelnomocnik entries and returning it, using
 * a working date, all KSQLBank entries and the local-database flag.
 */
using Ixnoria.Common.Shared;
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLUczestnikZPelnomocnikamiFiller
    {
        UczestnikZPelnomocnikami FillUczestnikZPelnomocnikami(UczestnikZPelnomocnikami u, IEnumerable<KSQLPelnomocnik> ksqlPelnomocnicy, DateTime dataPracy, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive);
    }
}
