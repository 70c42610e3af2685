/*
 * Declares filling an existing Adres from a KKAdres and returning it, with or without explicit
 * ERodzajAdresu and EGdzieKorespondencja arguments.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

using static Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika.KKOsoba;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKAdresyFiller
    {
        Adres FillAdres(Adres adres, KKAdres kkAdres);
        Adres FillAdres(Adres adres, KKAdres kkAdres, Ixnoria.Common.Shared.Abstractions.Enums.ERodzajAdresu rodzaj, EGdzieKorespondencja gdzieKorespondencja);
        /// <summary>
        /// The generic overloads are constrained to Adres and return the caller's own subtype T, so
        /// no cast is needed after filling.
        /// </summary>
        T FillAdres<T>(T adres, KKAdres kkAdres) where T : Adres;
        T FillAdres<T>(T adres, KKAdres kkAdres, Ixnoria.Common.Shared.Abstractions.Enums.ERodzajAdresu rodzaj, EGdzieKorespondencja gdzieKorespondencja) where T : Adres;
    }
}
