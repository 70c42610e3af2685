/*
 * Three address kinds, 0–2, with AdresStaly as default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ERodzajAdresu
    {
        AdresStaly = 0,
        AdresTymczasowy = 1,
        AdresDzialalnosciGospodarczej = 2
    }
}
