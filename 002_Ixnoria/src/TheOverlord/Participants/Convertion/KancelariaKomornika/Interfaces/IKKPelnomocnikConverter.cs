/*
 * Declares an internal converter from Pelnomocnicy to KKPelnomocnik arrays.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers;


namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKPelnomocnikConverter
    {
        KKPelnomocnik [] Convert( IEnumerable<Pelnomocnicy> pelnomocnicy );
        /// <summary>
        /// Even a single Pelnomocnicy yields an array, so both overloads give callers the same
        /// array shape.
        /// </summary>
        KKPelnomocnik [] Convert( Pelnomocnicy pelnomocnik );
    }
}
