/*
 * Checks whether a cash-book record has a positive Sad or Zwrot_zaliczki amount, chosen by isSad,
 * and a payer code in the allowed set. It also reads a name from the context input.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne;

internal class KKZwrotZaliczkiPrzedKomornikaDetector
{
    public bool IsKspRecordWithZwrotZaliczkiPrzezKomornika(KKKsiegaPieniezna? ksp, bool isSad, params int[] allowedKtoWplaca)
    {
        if (ksp is null)
            return false;

        // Codes 26 and 27 always match, even when the params array is empty.
        var allowedWithKomornik = allowedKtoWplaca.Union(new[] { 26, 27 });

        var result = false;

        var zwrotZaliczkiCondition = isSad ? ksp.Sad > 0 : ksp.Zwrot_zaliczki > 0;
        if (zwrotZaliczkiCondition)
        {
            // A split record takes its payer code from the linked entry. A missing code becomes
            // -99, which fails unless the caller passes -99.
            if (ksp.IsRozksiegowanie)
                result = allowedWithKomornik.Contains(ksp.RozksiegowanaPozycja_Faktycznie?.Kto_wplaca ?? -99);
            else
                result = allowedWithKomornik.Contains(ksp.Kto_wplaca ?? -99);
        }

        return result;
    }

    public string GetNazwaKomornika(KKSwiadczeniaContext context)
    {
        var nazwaKomornika = context.InputData.Komornik?.NazwaKomornikaImieNazwiskoSad ?? string.Empty;

        return nazwaKomornika;
    }
}
