using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.TheOverlord.Common.Convertion;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    /// <summary>
    /// Converts a KSQL real-estate row into its KSQL model.
    /// </summary>
    internal interface IKSQLNieruchomoscConverter : IConverter<DAL.KSQL.KSQLModels.Nieruchomosc, KSQLNieruchomosc>
    {
    }
}
