/*
 * Declares an internal converter that yields a KSQLTrzeciodluznik array from a single Dluznik.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLTrzeciodluznikConverter
    {
        KSQLTrzeciodluznik [] ConvertAll( Dluznik dluznik );
    }
}
