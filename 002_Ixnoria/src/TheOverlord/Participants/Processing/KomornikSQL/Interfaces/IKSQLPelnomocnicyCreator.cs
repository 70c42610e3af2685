/*
 * Declares building Pelnomocnik values from KSQLPelnomocnik input, either one or an array from a
 * sequence.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLPelnomocnicyCreator
    {
        /// <summary>
        /// Both overloads take the same working date, bank list and flag, with the date first.
        /// </summary>
        Pelnomocnik[] CreatePelnomocnicy(DateTime dataPracy, IEnumerable<KSQLPelnomocnik> ksqlPelnomocnicy, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive);
        Pelnomocnik CreatePelnomocnik(DateTime dataPracy, KSQLPelnomocnik ksqlPelnomocnik, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive);
    }
}
