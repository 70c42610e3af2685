/*
 * Declares building a List of Trzeciodluznik from KSQLTrzeciodluznik entries for a Dluznik, which
 * must therefore exist before this call.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLTrzeciodluznicyCreator
    {
        List<Trzeciodluznik> CreateTrzeciodluznicy(IEnumerable<KSQLTrzeciodluznik> trzeciodluznicy, Dluznik dluznik, IEnumerable<KSQLBank> allBanki,bool isLocalDbActive);
    }
}
