/*
 * Declares an internal converter from DAL.Kancelaria to KSQLKancelaria.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;




namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLKancelariaConverter
    {
        KSQLKancelaria Convert( DAL.Kancelaria kancelaria );
    }
}
