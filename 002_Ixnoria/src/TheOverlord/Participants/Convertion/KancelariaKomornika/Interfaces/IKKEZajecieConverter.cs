/*
 * Declares an internal converter from Ezajecia DAL entities to KKEZajecie, for one item or for a
 * sequence.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKEZajecieConverter
    {
        KKEZajecie Convert( Ezajecia eZajecie );
        /// <summary>
        /// Returns an IEnumerable rather than an array, unlike most of the sibling converters.
        /// </summary>
        IEnumerable<KKEZajecie> Convert( IEnumerable<Ezajecia> eZajecia );
    }
}
