using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    /// <summary>
    /// Converts a KK third-party debtor row into its KK model.
    /// </summary>
    internal interface IKKTrzeciodluznikConverter : IConverter<DAL.KK.KKModels.Trzeciodluznicy, KKTrzeciodluznik>
    {
    }
}
