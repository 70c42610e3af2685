/*
 * Declares an internal converter that turns a sequence of NieruchomosciWSprawie into a
 * KKNieruchomosc array.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKNieruchomosciConverter
    {
        /// <summary>
        /// Only a collection overload exists, so a single item has to be wrapped in a sequence.
        /// </summary>
        KKNieruchomosc [] Convert( IEnumerable<NieruchomosciWSprawie> kkNieruchomosci );
    }
}
