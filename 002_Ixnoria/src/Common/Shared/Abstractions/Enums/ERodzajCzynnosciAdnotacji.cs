/*
 * Values 0–6 are explicit. Each member carries an AlternativeValue string equal to its name in
 * lower case, without spaces and with Polish letters, for example
 * UmorzonoPrzezWyegzekwowanieWCalosci gives "umorzonoprzezwyegzekwowaniewcałości".
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ERodzajCzynnosciAdnotacji
    {
        [AlternativeValue("podjęciepostępowaniaegzekucyjnego")]
        PodjeciePostepowaniaEgzekucyjnego = 0,

        [AlternativeValue("kosztyegzekucyjneponiesioneprzezwierzyciela")]
        KosztyEgzekucyjnePoniesionePrzezWierzyciela = 1,

        [AlternativeValue("umorzonoprzezwyegzekwowaniewcałości")]
        UmorzonoPrzezWyegzekwowanieWCalosci = 2,

        [AlternativeValue("umorzonoprzezwyegzekwowaniewczęści")]
        UmorzonoPrzezWyegzekwowanieWCzesci = 3,

        [AlternativeValue("umorzonowinnysposób")]
        UmorzonoWInnySposob = 4,

        [AlternativeValue("zwrotwniosku")]
        ZwrotWniosku = 5,

        [AlternativeValue("przekazanosprawę")]
        PrzekazanoSprawe = 6
    }
}
