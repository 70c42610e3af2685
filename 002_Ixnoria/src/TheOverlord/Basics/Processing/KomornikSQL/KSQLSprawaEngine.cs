/*
 * Entry point that turns one KSQL database case entity into the shared Sprawa model. It converts
 * the entity and its linked titles with IConvertionManager, and drops amounts of certain types
 * before converting the rest into claims. It also converts the case's execution methods, then
 * hands everything to IKSQLSprawaCreator.Create.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using KSQLModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL;

internal class KSQLSprawaEngine : ISprawaEngine<KSQLModels.Sprawa>
{
    /// <summary>
    /// Amount types listed here are excluded from the claims passed on for title data. Membership
    /// is checked after GetTypKwotyKSQL converts each raw TypKwoty.
    /// </summary>
    private static readonly ETypKwotyKSQL[] TYPY_KWOT_NIEDODAWANE_DO_TYTULOW = new ETypKwotyKSQL[]
    {
        ETypKwotyKSQL.KosztyZastepstwaWEgzekucji,
        ETypKwotyKSQL.SplataZaliczkiNaOplateStosunkowa,
        ETypKwotyKSQL.SplataZaliczkiNaOplatyStale,
        ETypKwotyKSQL.SplataZaliczkiNaWydatki,
        ETypKwotyKSQL.SplataPodatkuVAT
    };

    private readonly IKSQLSprawaCreator _ksqlEngine;
    private readonly IConvertionManager _convertionManager;
    private readonly IKSQLUstaloneSposobyEgzekucjiProcessor _ustaloneSposobyEgzekucjiProcessor;

    public KSQLSprawaEngine(IKSQLSprawaCreator ksqlEngine, IConvertionManager convertionManager, IKSQLUstaloneSposobyEgzekucjiProcessor ustaloneSposobyEgzekucjiProcessor)
    {
        _ksqlEngine = ksqlEngine;
        _convertionManager = convertionManager;
        _ustaloneSposobyEgzekucjiProcessor = ustaloneSposobyEgzekucjiProcessor;
    }

    /// <summary>
    /// A null entity gives null. Otherwise the result is whatever the creator builds.
    /// </summary>
    public Sprawa? ProcessSprawa(KSQLModels.Sprawa? sprawa, DateTime dataPracy)
    {
        if (sprawa is null) return null;

        KSQLSprawa ksqlSprawa = _convertionManager.ConvertItem<KSQLModels.Sprawa, KSQLSprawa>(sprawa);
        // The titles are taken through each UwzgTytul link's IdTytuluNavigation, not from a direct
        // collection.
        KSQLTytul[] tytuly = _convertionManager.ConvertCollection<KSQLModels.Tytul, KSQLTytul>(sprawa.UwzgTytul.Select(x=>x.IdTytuluNavigation));

        // For example, an amount whose type converts to SplataPodatkuVAT is dropped, while an
        // amount of any type outside the five listed is kept and becomes a KSQLRoszczenie.
        KSQLModels.Kwota[] kwoty = sprawa.Kwota.Where(kwota => !TYPY_KWOT_NIEDODAWANE_DO_TYTULOW.Contains(KSQLCommonEnumConverters.GetTypKwotyKSQL(kwota.TypKwoty))).ToArray();

        KSQLRoszczenie[] roszczenia = _convertionManager.ConvertCollection<KSQLModels.Kwota, KSQLRoszczenie>(kwoty);

        ESposobEgzekucji[] ustaloneSposobyEgzekucji = _ustaloneSposobyEgzekucjiProcessor.Convert(sprawa.SposobEgzekucji);

        Sprawa result = _ksqlEngine.Create(ksqlSprawa, ustaloneSposobyEgzekucji, tytuly, roszczenia, dataPracy);

        return result;

    }
}
