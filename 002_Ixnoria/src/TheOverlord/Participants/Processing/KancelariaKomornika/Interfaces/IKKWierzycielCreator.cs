/*
 * Declares creation of a Wierzyciel from a KKWierzyciel, given all KKPelnomocnik entries of the
 * case, the KKBank list, a working date and the local-database flag.
 */
using Ixnoria.Common.Shared;
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKWierzycielCreator
    {
        Wierzyciel CreateWierzyciel(KKWierzyciel kkWierzyciel, IEnumerable<KKPelnomocnik> pelnomocnicyInSprawa, IEnumerable<KKBank> banki, DateTime dataPracy, bool isLocalDbActive);
    }
}
