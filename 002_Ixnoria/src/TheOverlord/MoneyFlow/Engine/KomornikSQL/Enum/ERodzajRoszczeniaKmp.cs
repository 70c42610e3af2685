/*
 * Defines four internal kinds numbered 1 to 4; 0, which is the default value, matches no member.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum
{
    internal enum ERodzajRoszczeniaKmp
    {
        AlimentyZwykle = 1,
        ZUS = 2,
        UWW = 3,
        FAL = 4
    }
}
