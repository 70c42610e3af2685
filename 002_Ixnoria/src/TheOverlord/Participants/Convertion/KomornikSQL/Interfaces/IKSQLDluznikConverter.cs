/*
 * Declares an internal converter from DAL Dluznik models to KSQLDluznik, for one item or for a
 * sequence.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;


namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLDluznikConverter
    {
        KSQLDluznik Convert( DAL.Dluznik dluznik );
        /// <summary>
        /// The sequence overload returns an array, the same return type as IKSQLInputConverter
        /// gives for the same input.
        /// </summary>
        KSQLDluznik [] Convert( System.Collections.Generic.IEnumerable<DAL.Dluznik> dluznicy );
    }
}
