/*
 * Two members, WydatekGotowkowy 0 and OplataEgzekucyjna 1, the former being the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EWgOe
    {
        WydatekGotowkowy,
        OplataEgzekucyjna
    }
}
