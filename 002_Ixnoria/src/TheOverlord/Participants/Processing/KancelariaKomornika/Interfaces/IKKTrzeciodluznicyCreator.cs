/*
 * Declares building a List of Trzeciodluznik from KKTrzeciodluznik entries for a Dluznik, so the
 * Dluznik must exist before this call.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKTrzeciodluznicyCreator
    {
        List<Trzeciodluznik> CreateTrzeciodluznicy(IEnumerable<KKTrzeciodluznik> trzeciodluznicyInSprawa, Dluznik dluznik, IEnumerable<KKBank> banki, bool isLocalDbActive);
    }
}
