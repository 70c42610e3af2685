/*
 * Declares filling an existing Uczestnik from a KKOsoba, given the KKBank list and flags for
 * Ezajecie data and the local database.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKUczestnikFiller
    {
        Uczestnik FillUczestnik(Uczestnik uczestnik, KKOsoba osoba, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive);
        /// <summary>
        /// The generic overload returns the caller's own subtype T of Uczestnik, so derived
        /// participants need no cast.
        /// </summary>
        T FillUczestnik<T>(T uczestnik, KKOsoba osoba, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive) where T : Uczestnik;
    }
}
