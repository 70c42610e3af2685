/*
 * Declares building Adres objects from KancelariaKomornika input: a whole List for one KKOsoba, or
 * a single address from a KKAdres.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

using static Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika.KKOsoba;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKAdresyCreator
    {
        List<Adres> CreateAdresy(KKOsoba osoba);
        Adres CreateAdres(KKAdres adres);
        /// <summary>
        /// Adds explicit ERodzajAdresu and EGdzieKorespondencja arguments to the one-argument
        /// overload above.
        /// </summary>
        Adres CreateAdres(KKAdres adres, Ixnoria.Common.Shared.Abstractions.Enums.ERodzajAdresu rodzaj, EGdzieKorespondencja gdzieKorespondencja);
    }
}
