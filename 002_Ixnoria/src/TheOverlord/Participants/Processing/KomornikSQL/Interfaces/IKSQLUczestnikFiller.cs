/*
 * Declares filling an existing Uczestnik from a KSQLUczestnik, with its addresses passed as a
 * separate sequence, all KSQLBank entries and two flags.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLUczestnikFiller
    {
        Uczestnik FillUczestnik(Uczestnik uczestnik, KSQLUczestnik ksqlUczestnik, IEnumerable<KSQLAdres> allAdresyUczestnika, IEnumerable<KSQLBank> allBanki, bool includeEzajecia, bool isLocalDbActive);
    }
}
