/*
 * Values are stored as short. Each value equals the number in its member's name, because members
 * without a value count up from the previous explicit one: Pismo5102 is 5101 + 1, and Pismo1010 is
 * 1001 + 9.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypPismaOgnivo : short
    {
        Pismo5101 = 5101,
        Pismo5102,
        Pismo5103,
        Pismo5104,
        Pismo5105,
        Pismo5106,
        Pismo5109 = 5109,
        Pismo5801 = 5801,
        Pismo5802,
        Pismo5803,
        Pismo5804,
        Pismo5805,
        Pismo5807 = 5807,
        Pismo5809 = 5809,
        Pismo5819 = 5819,
        Pismo5890 = 5890,
        Pismo1001 = 1001,
        Pismo1002,
        Pismo1003,
        Pismo1004,
        Pismo1005,
        Pismo1006,
        Pismo1007,
        Pismo1008,
        Pismo1009,
        Pismo1010,
    }
}
