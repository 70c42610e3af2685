/*
 * Builds the repayment order for a case and stores it on the context. It first saves a Kolejnosc
 * object built from the input, then fills KolejnoscSplatRoszczen in one of two ways. If the case
 * has its own order, each case-level entry is copied. Otherwise the KolejnoscRoszczen rows are
 * filtered by an Id_nag chosen from IsSprawaUKK and TypSprawy, then sorted by Kolejnosc. For Kms
 * cases a fixed Grzywna entry is then appended, and each branch logs which rule it used.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine;

internal class KKKolejnoscSplatyEngine : IKKKolejnoscSplatyEngine
{
    /// <summary>
    /// Used as the third constructor argument of the entry appended for Kms cases.
    /// </summary>
    private static readonly string ROSZCZENIE_NAZWA_GRZYWNA = "Grzywna";
    private readonly ILogManager _logManager;

    public KKKolejnoscSplatyEngine(ILogManager logManager)
    {
        _logManager = logManager;
    }

    public void ProcessKolejnoscSplaty(KKSwiadczeniaContext context)
    {
        context.Kolejnosc = new Kolejnosc(context.InputData.Sprawa_Czy_ind_kolejnosc, context.InputData.KolejnoscSprawa, context.InputData.KolejnoscRoszczen, context.InputData.TypSprawy);
        if (context.InputData.Sprawa_Czy_ind_kolejnosc)
        {
            // Entries keep the input order of KolejnoscSprawa and are not sorted. Each takes only
            // Kolejnosc and Numer from the source, with zeros and a null name.
            context.KolejnoscSplatRoszczen = new();
            foreach (var splataSprawa in context.InputData.KolejnoscSprawa)
            {
                context.KolejnoscSplatRoszczen.Add(new KKKolejnoscRoszczen(0, splataSprawa.Kolejnosc, null, splataSprawa.Numer, 0));
            }
        }
        else
        {
            // Id_nag is picked as follows: for a case outside KK it is 2 for Kmp and 1 otherwise,
            // and for a case in KK it is 4 for Kmp and 3 otherwise. For example, a Kms case in KK
            // falls to the else branch and uses 3.
            if (!context.InputData.IsSprawaUKK)
            {
                if (context.InputData.TypSprawy == ETypSprawy.Kmp)
                {
                    // If no row has a matching Id_nag, the list is empty. OrderBy is stable, so
                    // rows with equal Kolejnosc keep their input order.
                    context.KolejnoscSplatRoszczen = context.InputData.KolejnoscRoszczen
                                                                       .Where(x => x.Id_nag == 2)
                                                                       .OrderBy(x => x.Kolejnosc)
                                                                       .ToList();
                    _logManager.Log("Kolejnosc splaty roszczen: Kmp, sprawa poza KK");
                }
                else
                {
                    context.KolejnoscSplatRoszczen = context.InputData.KolejnoscRoszczen
                                                                       .Where(x => x.Id_nag == 1)
                                                                       .OrderBy(x => x.Kolejnosc)
                                                                       .ToList();
                    _logManager.Log("Kolejnosc splaty roszczen: sprawa poza KK");
                }
            }
            else
            {
                if (context.InputData.TypSprawy == ETypSprawy.Kmp)
                {
                    context.KolejnoscSplatRoszczen = context.InputData.KolejnoscRoszczen
                                                                       .Where(x => x.Id_nag == 4)
                                                                       .OrderBy(x => x.Kolejnosc)
                                                                       .ToList();
                    _logManager.Log("Kolejnosc splaty roszczen: Kmp, sprawa w KK");
                }
                else
                {
                    context.KolejnoscSplatRoszczen = context.InputData.KolejnoscRoszczen
                                                                       .Where(x => x.Id_nag == 3)
                                                                       .OrderBy(x => x.Kolejnosc)
                                                                       .ToList();
                    _logManager.Log("Kolejnosc splaty roszczen: sprawa w KK");
                }
            }
        }

        // This check runs after both branches, so a Kms case with its own order also gets the
        // Grzywna entry.
        if (context.InputData.TypSprawy == ETypSprawy.Kms)
        {
            DodajSplateRoszczenGrzywnaDoKolejnosci(context);
        }
    }

    private void DodajSplateRoszczenGrzywnaDoKolejnosci(KKSwiadczeniaContext context)
    {
        // The entry is appended rather than inserted by order, so it always ends up last, even if
        // other entries have a Kolejnosc above 40.
        context.KolejnoscSplatRoszczen.Add(new(0, 40, ROSZCZENIE_NAZWA_GRZYWNA, 40, 0));
    }
}
