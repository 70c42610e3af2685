using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;




namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    internal interface IKSQLKancelariaConverter
    {
        /// <summary>
        /// Converts one office record.
        /// </summary>
        KSQLKancelaria Convert( DAL.Kancelaria kancelaria );
    }
}
