/// <summary>
/// Members have explicit values 23, 25, 27 and 28, so conversion from stored integers maps by
/// value, not by declaration order.
/// </summary>
public enum ERodzajZaliczki
{
    ZaliczkaNaOplatyStale = 23,
    ZaliczkaNaWydatki = 25,
    SplataZaliczkiNaOplateStala = 27,
    SplataZaliczkiNaWydatki = 28
}
