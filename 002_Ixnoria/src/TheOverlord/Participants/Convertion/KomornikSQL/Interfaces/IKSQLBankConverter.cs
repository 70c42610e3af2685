using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.TheOverlord.Common.Convertion;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    /// <summary>
    /// Converts a KSQL bank row into the KSQL bank model.
    /// </summary>
    internal interface IKSQLBankConverter : IConverter<DAL.KSQL.KSQLModels.Bank, KSQLBank>
    {
    }
}
