using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.TheOverlord.Common.Convertion;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    /// <summary>
    /// Converts a KSQL e-seizure letter row into its KSQL model.
    /// </summary>
    internal interface IKSQLEzajecieConverter : IConverter<DAL.KSQL.KSQLModels.PismoZajecie, KSQLEzajecie>
    {
    }
}
