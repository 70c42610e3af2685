/*
 * Adapts database entities to KKUczestnicyBuilder. Each Add method passes its DAL records to
 * IKKInputConverter, forwards the converted KK containers to the inner builder, and returns this
 * so calls can be chained. Build only delegates, so the inner builder's defaults and flags decide
 * the outcome. The constructor is private; Create resolves the inner builder and the converter
 * together.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Configuration;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Komornik = Ixnoria.TheOverlord.DAL.KK.KKModels.Komornik;

namespace Ixnoria.TheOverlord.Participants.EntryPoint;

public class KKDALUczestnicyBuilder
{
    private readonly KKUczestnicyBuilder _innerBuilder;
    private readonly IKKInputConverter _converter;

    /// <summary>
    /// Private so that callers go through Create, which supplies both dependencies.
    /// </summary>
    private KKDALUczestnicyBuilder(KKUczestnicyBuilder kkUczestnicyBuilder, IKKInputConverter kkConverterManagerService)
    {
        _innerBuilder = kkUczestnicyBuilder;
        _converter = kkConverterManagerService;
    }

    public static KKDALUczestnicyBuilder Create()
    {
        var kkUczestnicyBuilder = KKUczestnicyBuilder.Create();
        var converter = ParticipantsDependencyManager.Instance.GetInstance<IKKInputConverter>();
        return new KKDALUczestnicyBuilder(kkUczestnicyBuilder, converter);
    }

    public KKDALUczestnicyBuilder AddDluznicy(IEnumerable<Dluznicy> dluznicyInSprawa)
    {
        var dluznicy = _converter.Convert(dluznicyInSprawa);

        _innerBuilder.AddDluznicy(dluznicy);

        return this;
    }

    public KKDALUczestnicyBuilder AddWierzyciele(IEnumerable<Wierzyciele> wierzycieleInSprawa)
    {
        var wierzyciele = _converter.Convert(wierzycieleInSprawa);

        _innerBuilder.AddWierzyciele(wierzyciele);

        return this;
    }

    public KKDALUczestnicyBuilder AddTrzeciodluznicy(IEnumerable<Trzeciodluznicy> trzeciodluznicyInSprawa)
    {
        KKTrzeciodluznik[] trzeciodluznicy = _converter.Convert(trzeciodluznicyInSprawa);

        _innerBuilder.AddTrzeciodluznicy(trzeciodluznicy);

        return this;
    }

    public KKDALUczestnicyBuilder AddPelnomocnicy(IEnumerable<Pelnomocnicy> pelnomocnicyInSprawa)
    {
        KKPelnomocnik[] pelnomocnicy = _converter.Convert(pelnomocnicyInSprawa);

        _innerBuilder.AddPelnomocnicy(pelnomocnicy);

        return this;
    }

    /// <summary>
    /// Takes every bank in the database, not only those tied to the case.
    /// </summary>
    public KKDALUczestnicyBuilder AddBanki(IEnumerable<Banki> allBankiInDatabase)
    {
        var banki = _converter.Convert(allBankiInDatabase);

        _innerBuilder.AddBanki(banki);

        return this;
    }

    public KKDALUczestnicyBuilder AddKomornikKlient(Komornik komornik)
    {
        KKKomornik klientKomornik = _converter.Convert(komornik);

        _innerBuilder.AddKomornikKlient(klientKomornik);

        return this;
    }

    /// <summary>
    /// One converter call produces both organs at once. Each organ is forwarded only when it is
    /// non-null, so a missing one leaves the inner builder's matching Added flag false instead of
    /// storing a null. For example, when only the "from" organ comes back, only
    /// AddOrgan_OD_KtoregoPrzekazanaSprawa is called.
    /// </summary>
    public KKDALUczestnicyBuilder AddOrgan_DO_and_OD_KtoregoPrzekazanaSprawa(int? rodzajWznowienia, IEnumerable<PoprzedniKomornik>? organy)
    {
        var organOdDo = _converter.Convert(rodzajWznowienia, organy);

        if(organOdDo.KKOrganDoKtoregoPrzekazujemySprawe is not null)
            _innerBuilder.AddOrgan_DO_KtoregoPrzekazanaSprawa(organOdDo.KKOrganDoKtoregoPrzekazujemySprawe);
        if(organOdDo.KKOrganOdKtoregoPrzekazanoSprawe is not null)
            _innerBuilder.AddOrgan_OD_KtoregoPrzekazanaSprawa(organOdDo.KKOrganOdKtoregoPrzekazanoSprawe);

        return this;
    }
    
    /// <summary>
    /// Goes straight through with no conversion. If it is never called, the inner builder uses the
    /// current time at Build.
    /// </summary>
    public KKDALUczestnicyBuilder AddDataPracy(DateTime dataPracy)
    {
        _innerBuilder.AddDataPracy(dataPracy);

        return this;
    }

    public KKDALUczestnicyBuilder UseLocalDB(bool useIt = true)
    {
        _innerBuilder.UseLocalDB(useIt);

        return this;
    }

    /// <summary>
    /// Can be called more than once; each call delegates to the same inner builder, which still
    /// holds every value added so far.
    /// </summary>
    public UczestnicySprawy Build()
    {
        var uczestnicySprawy = _innerBuilder.Build();

        return uczestnicySprawy;
    }
}
