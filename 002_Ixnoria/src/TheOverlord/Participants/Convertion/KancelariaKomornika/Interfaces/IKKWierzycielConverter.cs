using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    /// <summary>
    /// Converts a KK creditor row into the KK creditor model.
    /// </summary>
    internal interface IKKWierzycielConverter : IConverter<DAL.KK.KKModels.Wierzyciele, KKWierzyciel>
    {
    }
}
