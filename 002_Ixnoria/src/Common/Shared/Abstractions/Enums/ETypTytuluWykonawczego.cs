using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// Members without an explicit value continue counting from the previous one, so Inne ends up
    /// as 14; PustyTytulWykonawczy, an unknown title, is another name of Inne, so the converters'
    /// check that every value has a code holds for it. Both 15 and 16 are set explicitly and do
    /// not collide. EPUOrder is set on four members only; the others carry no such rank.
    /// </summary>
    public enum ETypTytuluWykonawczego
    {
        [EPUOrder(10)] PostanowienieONadaniuKlauzuliWykonalnosci,
        [EPUOrder(40)] Postanowienie,
        [EPUOrder(30)] NakazZaplatyWPostepowaniuUpominawczym,
        Wyrok,
        BankowyTytulEgzekucyjny,
        NakazZaplatyWPostepowaniuNakazowym,
        WyrokZaoczny,
        Protokol,
        OrzeczenieSadu,
        NakazKarny,
        WyrokNakazowy,
        WyciagZWyroku,
        AktNotarialny,
        Ugoda,
        Inne,
        PustyTytulWykonawczy = Inne,
        Administracyjny = 16,
        [EPUOrder(20)] NakazZaplatyWElektronicznymPostepowaniuUpominawczym = 15
    }
}
