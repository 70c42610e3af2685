/*
 * Outcome for one Trzeciodluznik; Added is 0, so it is the enum default.
 */
namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
public enum ETrzeciodluznikResult
{
    Added = 0,
    AlreadyInSprawa = 1,
    UnsupportedTypTrzeciodluznika = 2,
}
