/*
 * Declares turning a sequence of KKNieruchomosc into a List of Nieruchomosc; this is the
 * contract's only member.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKNieruchomosciCreator
    {
        List<Nieruchomosc> CreateNieruchomosci(IEnumerable<KKNieruchomosc> nieruchomosci);
    }
}
