namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika;

/// <summary>
/// Kinds of KK court costs (KosztySadowe.Rodzaj), numbered as the claims they are paid as in the
/// KK claim order.
/// </summary>
internal enum KKKosztyModyfikatoryTytulu
{
    KosztyPostepowania = 5,
    KosztyKlauzuli = 6,
    KosztyZastepstwaAdwokackiego = 7,
    KosztyPoprzedniejEgzekucji = 8,
    KosztyAdwokackieZPostepowania = 9,
    InneKoszty = 10,
    KosztyWierzyciela = 40,
}
