/*
 * Declares an internal converter that maps KK DAL models to participant containers, with one
 * overload per source type. The collection overloads return arrays, while Komornik maps to a
 * single KKKomornik.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using PPDC = Ixnoria.TheOverlord.Participants.InternalDataContainers;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KK.KKModels;
    internal interface IKKInputConverter
    {
        KKBank [] Convert( IEnumerable<DAL.Banki> dalBanki );
        KKDluznik [] Convert( IEnumerable<DAL.Dluznicy> dalDluznicy );
        KKPelnomocnik [] Convert( IEnumerable<DAL.Pelnomocnicy> dalPelnomocnicy );
        KKTrzeciodluznik [] Convert( IEnumerable<DAL.Trzeciodluznicy> dalTrzeciodluznicy );
        KKWierzyciel [] Convert( IEnumerable<DAL.Wierzyciele> dalWierzyciele );
        /// <summary>
        /// This one returns an internal-container type and takes a nullable rodzajWznowienia; its
        /// parameters are the same as those of IKKPoprzedniKomornikAdapter.Process.
        /// </summary>
        PPDC.KKPoprzedniKomornikData Convert( int? rodzajWznowienia, IEnumerable<DAL.PoprzedniKomornik> organy );
        KKKomornik Convert( DAL.Komornik kancelaria );
    }
}
