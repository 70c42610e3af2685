/*
 * Copies court-cost entries from the input data into typed cost lists on the context. Only entries
 * dated on or before DataPracy and with a positive Kwota are used. They are grouped by Rodzaj, and
 * each of seven kinds becomes KosztyWierzyciela items with amounts rounded to two decimals. Each
 * kind goes into its own context list.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika;

internal class KKKosztySadoweProcessor : IKKKosztySadoweProcessor
{
    /// <summary>
    /// Nothing here clears the target lists, so calling this twice on the same context appends the
    /// same entries again.
    /// </summary>
    public void WyliczKosztySadowe(KKSwiadczeniaContext context)
    {
        WyliczKosztySadoweInternal(context);
    }

    private void WyliczKosztySadoweInternal(KKSwiadczeniaContext context)
    {
        // A lookup has unique keys, so SingleOrDefault never throws here. A missing kind gives
        // null, and ?? turns that into an empty array, which AddRange adds nothing from.
        // Math.Round uses banker's rounding, so 0.125 becomes 0.12.
        var koszty = context.InputData.KosztySadowe.Where(x => x.Data <= context.DataPracy && x.Kwota > 0d).ToLookup(x => x.Rodzaj).SingleOrDefault(x => x.Key == (int)KKKosztyModyfikatoryTytulu.KosztyWierzyciela)?.Select(x => new KosztyWierzyciela(x.Data, Math.Round(x.Kwota, 2), x.Oprocentowane, null)).ToArray() ?? Array.Empty<KosztyWierzyciela>();
        // Entries of the KosztyWierzyciela kind are placed in the Grzywna list.
        context.Grzywna.AddRange(koszty);

        // The filter and the grouping are rebuilt for each kind. Every block reads the same
        // unchanged input, so the blocks can run in any order.
        koszty = context.InputData.KosztySadowe.Where(x => x.Data <= context.DataPracy && x.Kwota > 0d).ToLookup(x => x.Rodzaj).SingleOrDefault(x => x.Key == (int)KKKosztyModyfikatoryTytulu.KosztyPostepowania)?.Select(x => new KosztyWierzyciela(x.Data, Math.Round(x.Kwota, 2), x.Oprocentowane, null)).ToArray() ?? Array.Empty<KosztyWierzyciela>();
        context.KosztyProcesu.AddRange(koszty);

        koszty = context.InputData.KosztySadowe.Where(x => x.Data <= context.DataPracy && x.Kwota > 0d).ToLookup(x => x.Rodzaj).SingleOrDefault(x => x.Key == (int)KKKosztyModyfikatoryTytulu.KosztyKlauzuli)?.Select(x => new KosztyWierzyciela(x.Data, Math.Round(x.Kwota, 2), x.Oprocentowane, null)).ToArray() ?? Array.Empty<KosztyWierzyciela>();
        context.KosztyKlauzuli.AddRange(koszty);

        koszty = context.InputData.KosztySadowe.Where(x => x.Data <= context.DataPracy && x.Kwota > 0d).ToLookup(x => x.Rodzaj).SingleOrDefault(x => x.Key == (int)KKKosztyModyfikatoryTytulu.KosztyZastepstwaAdwokackiego)?.Select(x => new KosztyWierzyciela(x.Data, Math.Round(x.Kwota, 2), x.Oprocentowane, null)).ToArray() ?? Array.Empty<KosztyWierzyciela>();
        context.ZasadzoneKosztyAdwokackie.AddRange(koszty);

        koszty = context.InputData.KosztySadowe.Where(x => x.Data <= context.DataPracy && x.Kwota > 0d).ToLookup(x => x.Rodzaj).SingleOrDefault(x => x.Key == (int)KKKosztyModyfikatoryTytulu.KosztyPoprzedniejEgzekucji)?.Select(x => new KosztyWierzyciela(x.Data, Math.Round(x.Kwota, 2), x.Oprocentowane, null)).ToArray() ?? Array.Empty<KosztyWierzyciela>();
        context.KosztyPoprzedniejEgzekucji.AddRange(koszty);

        koszty = context.InputData.KosztySadowe.Where(x => x.Data <= context.DataPracy && x.Kwota > 0d).ToLookup(x => x.Rodzaj).SingleOrDefault(x => x.Key == (int)KKKosztyModyfikatoryTytulu.KosztyAdwokackieZPostepowania)?.Select(x => new KosztyWierzyciela(x.Data, Math.Round(x.Kwota, 2), x.Oprocentowane, null)).ToArray() ?? Array.Empty<KosztyWierzyciela>();
        context.KosztyAdwokackieWPostepowaniuEgzekucyjnym.AddRange(koszty);

        // Entries whose Rodzaj matches none of the seven kinds are not copied anywhere.
        koszty = context.InputData.KosztySadowe.Where(x => x.Data <= context.DataPracy && x.Kwota > 0d).ToLookup(x => x.Rodzaj).SingleOrDefault(x => x.Key == (int)KKKosztyModyfikatoryTytulu.InneKoszty)?.Select(x => new KosztyWierzyciela(x.Data, Math.Round(x.Kwota, 2), x.Oprocentowane, null)).ToArray() ?? Array.Empty<KosztyWierzyciela>();
        context.InneKosztySadowe.AddRange(koszty);
    }
}
