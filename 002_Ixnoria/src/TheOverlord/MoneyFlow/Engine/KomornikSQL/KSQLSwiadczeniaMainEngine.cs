/*
 * Builds one SwiadczenieDoWyegzekwowania result from a KSQLSwiadczeniaInput by running a fixed
 * chain of injected processors over a per-call KSQLSwiadczeniaContext. GetValue sets up the
 * context and result, runs ProcessAll, then attaches KspRecords converted from the input ledger
 * rows. ProcessAll stores each processor's output on the context, and later processors read those
 * lists, so the call order carries the dependencies. Interval and odsetki processing walk
 * consecutive pairs of ProgiCzasowe, with a separate Kmp pass only for ETypSprawy.Kmp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL;

internal class KSQLSwiadczeniaMainEngine : IKSQLSwiadczeniaMainEngine, ILoggable
{
    /// <summary>
    /// Injected processors shared by every GetValue call; per-call data is kept in the
    /// KSQLSwiadczeniaContext, not in these fields.
    /// </summary>
    private readonly IKSQLOprocentowanieProcessor _oprocentowanieProcessor;
    private readonly IKSQLRoszczeniaProcessor _roszczeniaProcessor;
    private readonly IKSQLSplataRoszczenProcessor _splataRoszczenProcessor;
    private readonly IKSQLZaliczkiProcessor _zaliczkiProcessor;
    private readonly IKSQLProgiCzasoweProcessor _progiCzasoweProcessor;
    private readonly IKSQLPrzedzialyProcessor _przedzialyProcessor;
    private readonly IKSQLRoszczeniaKmpProcessor _roszczeniaKmpProcessor;
    private readonly IKSQLSplataRoszczenKmpProcessor _splataRoszczenKmpProcessor;
    private readonly IKSQLOdsetkiProcessor _odsetkiProcessor;
    private readonly IKSQLRozliczStanProcessor _rozliczStanProcessor;
    private readonly IKSQLSwiadczeniaKwoty _swiadczeniaKwoty;

    private readonly ILogManager _logManager;


    public KSQLSwiadczeniaMainEngine(
        IKSQLOprocentowanieProcessor oprocentowanieProcessor,
        IKSQLRoszczeniaProcessor roszczeniaProcessor,
        IKSQLSplataRoszczenProcessor splataRoszczenProcessor,
        IKSQLZaliczkiProcessor zaliczkiProcessor,
        IKSQLProgiCzasoweProcessor progiCzasoweProcessor,
        IKSQLRoszczeniaKmpProcessor roszczeniaKmpProcessor,
        IKSQLSplataRoszczenKmpProcessor splataRoszczenKmpProcessor,
        IKSQLOdsetkiProcessor odsetkiProcessor,
        IKSQLRozliczStanProcessor rozliczStanProcessor,
        IKSQLSwiadczeniaKwoty swiadczeniaKwoty,
        IKSQLPrzedzialyProcessor przedzialyProcessor,
        ILogManager logManager
    )
    {
        _oprocentowanieProcessor = oprocentowanieProcessor;
        _roszczeniaProcessor = roszczeniaProcessor;
        _splataRoszczenProcessor = splataRoszczenProcessor;
        _zaliczkiProcessor = zaliczkiProcessor;
        _progiCzasoweProcessor = progiCzasoweProcessor;
        _roszczeniaKmpProcessor = roszczeniaKmpProcessor;
        _splataRoszczenKmpProcessor = splataRoszczenKmpProcessor;
        _odsetkiProcessor = odsetkiProcessor;
        _rozliczStanProcessor = rozliczStanProcessor;
        _swiadczeniaKwoty = swiadczeniaKwoty;
        _przedzialyProcessor = przedzialyProcessor;
        _logManager = logManager;
    }

    public SwiadczenieDoWyegzekwowania GetValue(KSQLSwiadczeniaInput input)
    {
        // DataPracy is copied onto the context so later steps can read it from there alongside
        // InputData.
        var context = new KSQLSwiadczeniaContext
        {
            InputData = input,
            DataPracy = input.DataPracy
        };

        // This sets a property on the injected log manager, so the value stays in effect after
        // this call until it is set again.
        _logManager.IsLoggingActive = input.ActivateDetailedLogger;

        // The extended type is created but returned through the base type; IsFullDataMode is
        // copied from the input.
        var swiadczenia = new SwiadczenieDoWyegzekwowaniaExtended
        {
            IsFullDataMode = input.IsFullDataMode
        };

        ProcessAll(context, swiadczenia);

        // Runs after ProcessAll and reads the raw input ledger. A null input.Ksp gives null
        // KspRecords.
        swiadczenia.KspRecords = TranslateKspRecords(input.Ksp, input.Ustawa);

        return swiadczenia;
    }

    /// <summary>
    /// Each step reads context lists filled by earlier steps, so moving a call ahead of its
    /// producer would hand it unset data. Each Log call names the step that follows it.
    /// </summary>
    private void ProcessAll(KSQLSwiadczeniaContext context, SwiadczenieDoWyegzekwowania swiadczenia)
    {
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_oprocentowanieProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        context.Oprocentowanie = _oprocentowanieProcessor.Processing(context.InputData.Oprocentowanie);
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_roszczeniaProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        context.Roszczenia = _roszczeniaProcessor.Processing(context.InputData.Kwoty, context.DataPracy);
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_roszczeniaKmpProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        // Unlike the earlier processors, this one also receives the context itself.
        context.RoszczeniaKmp = _roszczeniaKmpProcessor.Processing(context.InputData.Rata, context.InputData.OdsetkiAlim, context.InputData.RataSprawa, context.DataPracy, context);
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_splataRoszczenProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        context.SplataRoszczen = _splataRoszczenProcessor.Processing(
            context.InputData.KspNaleznosci,
            context.InputData.KwotaKsp,
            context.InputData.KspWplacajacy,
            context.DataPracy);
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_splataRoszczenKmpProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        context.SplataRoszczenKmp = _splataRoszczenKmpProcessor.Processing(context.InputData, context.DataPracy);
        
        // Both totals sum over all SplataRoszczenKmp items. For example, Kwota 100 and 50 give
        // 150. Odsetki!.Value throws if any item's Odsetki is null, so every item must have it
        // set.
        swiadczenia.Naleznosc_Alimenty_S = context.SplataRoszczenKmp.Sum(x => x.Kwota);
        swiadczenia.Odsetki_Alimenty_S = context.SplataRoszczenKmp.Sum(x => x.Odsetki!.Value);
        
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_zaliczkiProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        // WplataUnits is passed as the context holds it at this point; ProcessAll itself never
        // assigns it.
        context.Zaliczki = _zaliczkiProcessor.Processing(context.InputData.Ksp, context.InputData.KspNaleznosci, context.DataPracy, context.InputData.Wierzyciel, context.InputData.KspWplacajacy, context.WplataUnits);
        
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_rozliczStanProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        // The return value, if any, is not stored. The call runs once both claim lists and both
        // repayment lists exist, and before thresholds are built.
        _rozliczStanProcessor.Processing(
            context.InputData.StanKwoty,
            context.InputData.StanRaty,
            context.Roszczenia,
            context.SplataRoszczen,
            context.RoszczeniaKmp,
            context.SplataRoszczenKmp,
            context.DataPracy);
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_progiCzasoweProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        // This is the non-Kmp overload, fed by Roszczenia and SplataRoszczen. The call below uses
        // another overload with the Kmp lists and a different argument order.
        context.ProgiCzasowe = _progiCzasoweProcessor.Processing(
            context.Oprocentowanie,
            context.Roszczenia, context.SplataRoszczen, context.DataPracy, context.InputData.TypyOdsetek);
        
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_progiCzasoweProcessor.Processing)}", nameof(KSQLSwiadczeniaMainEngine));
        context.ProgiCzasoweKmp = _progiCzasoweProcessor.Processing(context.Oprocentowanie,
            context.DataPracy,
            context.RoszczeniaKmp,
            context.SplataRoszczenKmp,
            context.InputData.TypyOdsetek);

        this.Log($"{nameof(ProcessAll)}", $"{nameof(_swiadczeniaKwoty.ProcessKwotyNalezne)}", nameof(KSQLSwiadczeniaMainEngine));
        // Runs before the interval pass and before ProcessKwoty, and writes straight onto the
        // result.
        _swiadczeniaKwoty.ProcessKwotyNalezne(context.Roszczenia, context.RoszczeniaKmp, swiadczenia, context.InputData.TypSprawy);
        
        this.Log($"{nameof(ProcessAll)}", $"{nameof(ProcessPrzedzialyProgowCzasowych)}", nameof(KSQLSwiadczeniaMainEngine));
        ProcessPrzedzialyProgowCzasowych(context, context.InputData.TypSprawy);
        
        this.Log($"{nameof(ProcessAll)}", $"{nameof(_swiadczeniaKwoty.ProcessKwoty)}", nameof(KSQLSwiadczeniaMainEngine));
        _swiadczeniaKwoty.ProcessKwoty(swiadczenia, context);
        
        this.Log($"{nameof(ProcessAll)}", $"{nameof(CheckWplatyBezposrednie)}", nameof(KSQLSwiadczeniaMainEngine));
        // Set last, from the raw input ledger rather than from any processed list.
        swiadczenia.HasWlatyBezposrednie = CheckWplatyBezposrednie(context.InputData.Ksp);
    }

    /// <summary>
    /// Any ledger row with NumerKsiegi equal to -1 sets the flag. ksp must not be null, since Any
    /// throws on null.
    /// </summary>
    private bool CheckWplatyBezposrednie(KSQLKsiegaPieniezna[] ksp)
    {
        var flag = ksp.Any(x => x.NumerKsiegi == -1);
        this.Log($"{nameof(CheckWplatyBezposrednie)}", $"Założona flaga wpłaty bezpośredniej => {flag}", nameof(KSQLSwiadczeniaMainEngine));
        return flag;
    }
    
    /// <summary>
    /// Walks ProgiCzasowe as consecutive pairs. For example, 3 thresholds give pairs (0,1) and
    /// (1,2), so there are 2 calls. With fewer than 2 thresholds, no interval is processed.
    /// </summary>
    private void ProcessPrzedzialyProgowCzasowych(KSQLSwiadczeniaContext context, ETypSprawy typSprawy)
    {
        for (int i = 0; i < context.ProgiCzasowe.Count - 1; i++)
        {
            // The last argument is null here and true in the Kmp pass below.
            _przedzialyProcessor.Processing(context, context.ProgiCzasowe[i], context.ProgiCzasowe[i + 1], null);
        }

        // True when any OprocentowanieOdsetek entry of any roszczenie has TypOdsetek 2.
        // Convert.ToBoolean on a bool returns the same value.
        var hasOdsetkiLustraCzynszu = Convert.ToBoolean(context.Roszczenia
            .SelectMany(x => x.OprocentowanieOdsetek)
            .Any(z => z.TypOdsetek == 2));
        
        if (hasOdsetkiLustraCzynszu)
        {
            // Only roszczenia that carry a TypOdsetek 2 entry are reprocessed; the rest keep their
            // Odsetki from the general pass.
            foreach (var roszczenie in context.Roszczenia)
            {
                var hasOdsetkiLustraCzynszuInRoszczenie = roszczenie.OprocentowanieOdsetek
                    .Where(x => x.TypOdsetek == 2)
                    .Any();

                if (hasOdsetkiLustraCzynszuInRoszczenie)
                {
                    // Odsetki is reset to 0 before this roszczenie alone is passed through every
                    // interval again, with the flag set to false.
                    roszczenie.Odsetki = 0;
                    for (int i = 0; i < context.ProgiCzasowe.Count - 1; i++)
                    {
                        _odsetkiProcessor.Processing(context, context.ProgiCzasowe[i], context.ProgiCzasowe[i + 1], false, roszczenie);
                    }
                }
            }
        }
        
        // The Kmp thresholds are walked in the same pairwise way, but only for Kmp cases;
        // otherwise ProgiCzasoweKmp is not read here.
        if (typSprawy == ETypSprawy.Kmp)
        {
            for (int i = 0; i < context.ProgiCzasoweKmp.Count - 1; i++)
            {
                _przedzialyProcessor.Processing(context, 
                    context.ProgiCzasoweKmp[i], 
                    context.ProgiCzasoweKmp[i + 1],
                    true);
            }
        }
    }

    /// <summary>
    /// The null-conditional operator returns null for a null array instead of an empty list. An
    /// empty array gives an empty list.
    /// </summary>
    private List<KspRecord>? TranslateKspRecords(KSQLKsiegaPieniezna[]? ksp, EUstawa ustawa)
    {
        return ksp?.Select(x => ConvertSingle(x, ustawa)).ToList();
    }
    
    /// <summary>
    /// Maps one ledger row to a KspRecord. DataWplaty is copied from DataKsiegowania.
    /// CreatedDuringProcessing and IsRozksiegowanie are always false, and KtoWplaca is always null.
    /// SumaPrzychodu is rounded to 2 places with Math.Round's default to-even rule, so 10.125
    /// becomes 10.12.
    /// </summary>
    private KspRecord ConvertSingle(KSQLKsiegaPieniezna ksp, EUstawa ustawa)
    {
        var record = new KspRecord
        {
            CreatedDuringProcessing = false,
            DataKsiegowania = ksp.DataKsiegowania,
            DataWplaty = ksp.DataKsiegowania,
            ID_ksiegi_pienieznej = ksp.Ident,
            IsPozycjaStornowana = ksp.IsPozycjaStornowana,
            IsRozksiegowanie = false,
            KtoWplaca = null,
            TypWplacajacego = ksp.TypWplacajacego,
            SposobEgzekucji = ksp.SposobEgzekucji,
            NazwaWplacajacego = ksp.NazwaWplacajacego,
            Id_Uczestnika_Wplacajacego = ksp.Id_uczestnika,
            NumerKsiegi = ksp.NumerKsiegi,
            RokKsiegi = ksp.RokKsiegi,
            SumaPrzychodu = Math.Round(ksp.SumaPrzychodu, 2),
            Ustawa = ustawa,
        };

        return record;
    }
}
