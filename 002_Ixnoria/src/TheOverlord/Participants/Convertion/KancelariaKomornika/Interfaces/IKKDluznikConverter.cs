using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    /// <summary>
    /// Converts a KK debtor row into the KK debtor model.
    /// </summary>
    internal interface IKKDluznikConverter : IConverter<DAL.KK.KKModels.Dluznicy, KKDluznik>
    {
    }
}
