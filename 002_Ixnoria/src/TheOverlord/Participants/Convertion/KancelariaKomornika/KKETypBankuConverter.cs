/*
 * Maps the numeric TypBanku code of a KKBank onto the shared ETypBanku enum, so callers always get
 * an enum value, even for a missing or unrecognised record.
 */
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKETypBankuConverter : IKKETypBankuConverter
    {
        public Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku Convert(PublicDataContainers.KancelariaKomornika.KKBank bank)
        {
            // A null bank yields NIEZNANY, which differs from the BRAK returned for an unmatched
            // code, so callers can tell a missing record from an unknown type.
            if (bank is null)
            {
                return Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku.NIEZNANY;
            }

            // Codes 0 to 5 map one-to-one; any other value, such as 6 or -1, falls through to BRAK
            // instead of throwing.
            return bank.TypBanku switch
            {
                0 => Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku.BankKomercyjny,
                1 => Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku.BankSpoldzielczy,
                2 => Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku.Przedstawicielstwo,
                3 => Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku.Wlasne,
                4 => Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku.CentraleDoEZajec,
                5 => Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku.Skok,
                _ => Ixnoria.Common.Shared.Abstractions.Enums.ETypBanku.BRAK,
            };
        }
    }
}
