/*
 * Declares building a Komornik from a KKKomornik, given the KKBank list and whether the local
 * database is active.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKKomornikCreator
    {
        Ixnoria.Common.Shared.DataContainers.Komornik CreateKomornik(KKKomornik kkk, IEnumerable<KKBank> banki, bool isLocalDbActive);
    }
}
