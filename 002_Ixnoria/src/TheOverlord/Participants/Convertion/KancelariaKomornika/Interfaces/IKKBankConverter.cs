using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    /// <summary>
    /// Converts a KK bank row into the KK bank model.
    /// </summary>
    internal interface IKKBankConverter : IConverter<DAL.KK.KKModels.Banki, KKBank>
    {
    }
}
