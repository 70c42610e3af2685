/*
 * Declares an internal adapter that builds one KKPoprzedniKomornikData from a nullable
 * rodzajWznowienia and a sequence of PoprzedniKomornik.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers;
using System.Collections.Generic;
using PPDC = Ixnoria.TheOverlord.Participants.InternalDataContainers;



namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKPoprzedniKomornikAdapter
    {
        /// <summary>
        /// Its parameters match the corresponding IKKInputConverter.Convert overload.
        /// </summary>
        PPDC.KKPoprzedniKomornikData Process( int? rodzajWznowienia, IEnumerable<PoprzedniKomornik> organy );
    }
}
