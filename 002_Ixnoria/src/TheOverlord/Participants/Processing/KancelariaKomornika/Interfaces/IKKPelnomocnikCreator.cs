/*
 * Declares building one Pelnomocnik for a given UczestnikZPelnomocnikami from a KKPelnomocnik,
 * using all KKBank entries, a working date and the local-database flag.
 */
using Ixnoria.Common.Shared;
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKPelnomocnikCreator
    {
        Pelnomocnik CreatePelnomocnik(UczestnikZPelnomocnikami u,
            KKPelnomocnik kkPelnomocnik,
            IEnumerable<KKBank> allBanki, DateTime dataPracy, bool isLocalDbActive);
    }
}
