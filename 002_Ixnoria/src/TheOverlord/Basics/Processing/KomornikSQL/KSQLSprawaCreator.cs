/*
 * Assembles the shared Sprawa model from an already converted KSQL case plus its titles, claims
 * and execution methods. Most fields are delegated to injected processors and creators: transfer
 * type, case type, title data, suspension date, status and execution kinds. The case type and
 * number then feed SygnaturaSprawy.Create. The remaining fields are copied from the KSQL record or
 * derived from it inline.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL;

internal class KSQLSprawaCreator : IKSQLSprawaCreator
{
    private readonly IKSQLTytulyWykonawczeDataCreator _tytulyWykonawczeDataCreator;
    private readonly IKSQLStatusSprawyCreator _statusSprawyCreator;
    private readonly IKSQLETypSprawyProcessor _eTypSprawyProcessor;
    private readonly IKSQLTypPrzekazaniaSprawyProcessor _typPrzekazaniaSprawyProcessor;
    private readonly IKSQLRodzajOpisEgzekucjiCreator _rodzajOpisEgzekucjiCreator;
    private readonly IKSQLDataZawieszeniaSprawyProcessor _dataZawieszeniaProcessor;

    public KSQLSprawaCreator
        (
        IKSQLTytulyWykonawczeDataCreator tytulyWykonawczeDataCreator,
        IKSQLStatusSprawyCreator statusSprawyCreator,
        IKSQLETypSprawyProcessor eTypSprawyProcessor,
        IKSQLTypPrzekazaniaSprawyProcessor typPrzekazaniaSprawyProcessor,
        IKSQLRodzajOpisEgzekucjiCreator rodzajOpisEgzekucjiCreator,
        IKSQLDataZawieszeniaSprawyProcessor dataZawieszeniaProcessor
        )
    {
        _tytulyWykonawczeDataCreator = tytulyWykonawczeDataCreator;
        _statusSprawyCreator = statusSprawyCreator;
        _eTypSprawyProcessor = eTypSprawyProcessor;
        _typPrzekazaniaSprawyProcessor = typPrzekazaniaSprawyProcessor;
        _rodzajOpisEgzekucjiCreator = rodzajOpisEgzekucjiCreator;
        _dataZawieszeniaProcessor = dataZawieszeniaProcessor;
    }

    /// <summary>
    /// dataPracy is copied unchanged into the result. A null sposobyEgzekucji becomes an empty
    /// list.
    /// </summary>
    public Sprawa Create(KSQLSprawa sprawa, IEnumerable<ESposobEgzekucji>? sposobyEgzekucji, IEnumerable<KSQLTytul> tytuly, IEnumerable<KSQLRoszczenie> roszczenia, DateTime dataPracy)
    {
        string literaSrodka = string.Empty;

        // This assigns back into the passed-in KSQLSprawa, so after the call a null Litera on that
        // object is an empty string.
        sprawa.Litera ??= string.Empty;

        // Only a one-character Litera becomes the signature letter. For example, "A" is used as it
        // is, while "" or "AB" leaves literaSrodka empty.
        bool isLiteraSrodka = sprawa.Litera.Length == 1;
        if (isLiteraSrodka)
        {
            literaSrodka = sprawa.Litera;
        }

        // One call yields both directions: TypDO feeds TypPrzekazaniaSprawy and TypOD feeds
        // TypWszczeciaSprawy.
        TypyPrzekazaniaSprawy typPrzekazania = _typPrzekazaniaSprawyProcessor.Process(sprawa.Przekazane, sprawa.PrzekazaneDo);

        ETypSprawy eTypSprawy = _eTypSprawyProcessor.Convert(sprawa.TypSprawy);

        TytulyWykonawczeData tytulyWykonawczeData = _tytulyWykonawczeDataCreator.CreateTytulyWykonawczeData(tytuly, roszczenia);

        // The suspension date and the status below are both derived from the same
        // ZmianyStanuSprawy collection.
        DateTime? dataZawieszenia = _dataZawieszeniaProcessor.GetDate(sprawa.ZmianyStanuSprawy);

        StatusSprawy statusSprawy = _statusSprawyCreator.CreateStatusSprawy(sprawa.StanAktualny, sprawa.StanDodatkowy, sprawa.DataWszczecia, sprawa.ZmianyStanuSprawy);

        RodzajOpisEgzekucji? rodzajOpisEgzekucji = _rodzajOpisEgzekucjiCreator.CreateRodzajOpisEgzekucji(sprawa.RodzajeEgzekucji);

        SygnaturaSprawy sygnaturaSprawy = SygnaturaSprawy.Create(eTypSprawy, sprawa.NrSprawy, sprawa.RokSprawy, literaSrodka);

        EKategoriaZaspokajania kategoriaZaspokajania = KSQLCommonEnumConverters.GetKategoriaZaspokajania(sprawa.Kategoria_sprawy);

        EKategoriaAkt formatAkt = KSQLCommonEnumConverters.GetKategoriaAkt(sprawa.Kategoria_akt);

        // Ile_tomow null maps to 0 volumes. Esad and ZWyboru become flags only when greater than
        // 0. DataArchiwizacjiAkt is always null and ElementZagranicznyWSprawie is always false
        // here.
        Sprawa sprawaResult = new()
        {
            DataPracy = dataPracy,
            ID = sprawa.Ident,
            IloscTomowAkt = sprawa.Ile_tomow ?? 0,
            CzySprawaZESadu = sprawa.Esad > 0,
            CzySprawaZWyboruWierzyciela = sprawa.ZWyboru > 0,
            DataArchiwizacjiAkt = null,
            DataWniosku_aka_DataWplywu = (DateTime?)sprawa.DataWplywu,
            DataWszczecia_aka_DataTaksy = sprawa.DataWszczecia,
            DataZakonczenia = sprawa.DataZakonczenia,
            DataZawieszenia = dataZawieszenia,
            UstaloneSposobyEgzekucji = sposobyEgzekucji?.ToList() ?? new(),
            Ustawa = sprawa.Ustawa,
            TytulyWykonawczeAllData = tytulyWykonawczeData,
            StatusSprawy = statusSprawy,
            Sygnatura = sygnaturaSprawy,
            TypPrzekazaniaSprawy = typPrzekazania.TypDO,
            TypWszczeciaSprawy = typPrzekazania.TypOD,
            RodzajOpisEgzekucji = rodzajOpisEgzekucji,
            ElementZagranicznyWSprawie = false,
            KategoriaZaspokajania = kategoriaZaspokajania,
            FormatAkt = formatAkt,
            HasWalutaObca = (sprawa.Kwoty?.Any(x => x is not null && x.Waluta is not 1)) == true,
        };

        return sprawaResult;
    }
}
