/*
 * Lists five numbered modules plus NIEZNANY = 0, which is also the value of default(EModule) and
 * of any unset field.
 */
using EnumsNET;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig
{
    public enum EModule
    {
        NIEZNANY = 0,

        Module1SprawaTytuly = 1,

        Module2Uczestnicy = 2,

        Module3KosztyEgzekucyjne = 3,

        Module4MoneyFlow = 4,

        Module5CzynnosciPismaKoperty = 5,
    }
}
