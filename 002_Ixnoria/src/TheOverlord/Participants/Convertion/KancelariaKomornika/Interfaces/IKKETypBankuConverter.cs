/*
 * Declares an internal contract that derives a DTO ETypBanku enum value from a KKBank container.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using DTO = Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKETypBankuConverter
    {
        DTO.ETypBanku Convert(KKBank bank);
    }
}
