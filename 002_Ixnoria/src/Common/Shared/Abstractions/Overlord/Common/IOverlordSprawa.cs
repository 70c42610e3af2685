/*
 * The full case view, keyed through both IID and IIdentifiable<int>. Identity parts appear twice,
 * as Typ, Numer, Rok and Litera and again in Sygnatura. It adds dates, flags, enum categories, and
 * child data objects for status, titles, participants, costs, money flow and actions. Only
 * OplatyStale and OplatyStosunkowe are settable, so fee objects can be attached after the rest is
 * built.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IOverlordSprawa : ISygnatura, IID, IIdentifiable<int>
{
    /// <summary>
    /// Same identity as Typ, Numer, Rok and Litera below, kept as one object for formatting and
    /// comparison.
    /// </summary>
    public ISygnaturaSprawy Sygnatura { get; }

    public ETypSprawy Typ { get; }
    public int Numer { get; }
    public int Rok { get; }
    public string Litera { get; }
    public DateTime? DataWniosku_aka_DataWplywu { get; }
    public DateTime? DataZakonczenia { get; }
    public DateTime DataPracy { get; }
    public bool CzySprawaZESadu { get; }
    /// <summary>
    /// Paired nullable readings from two sources; null means the source gave no answer.
    /// </summary>
    public bool? CzySprawaZRewiru_AccordingToDatabase { get; }
    public bool? CzySprawaZRewiru_AccordingToDBDLL { get; }
    public bool CzySprawaZWyboruWierzyciela { get; }
    public bool ElementZagranicznyWSprawie { get; }
    public DateTime? DataArchiwizacjiAkt { get; }
    public DateTime DataWszczecia_aka_DataTaksy { get; }
    public DateTime? DataZawieszenia { get; }
    public int IloscTomowAkt { get; }
    public string SadWlasciwySprawy_AccordingToDatabase { get; }
    public string SadWlasciwySprawy_AccordingToDBDLL { get; }

    public EKategoriaAkt FormatAkt { get; }
    public EKategoriaZaspokajania KategoriaZaspokajania { get; }
    public EUstawa Ustawa { get; }
    public ETypPrzekazaniaSprawyDO TypPrzekazaniaSprawy { get; }
    public ETypWszczeciaSprawy TypWszczeciaSprawy { get; }

    public bool HasWalutaObca { get; }
    public IStatusSprawy StatusSprawy { get; }
    public IRodzajOpisEgzekucji RodzajOpisEgzekucji { get; }
    public IReadOnlyList<ESposobEgzekucji> UstaloneSposobyEgzekucji { get; }
    public ITytulyWykonawczeData TytulyWykonawczeAllData { get; }
    public IUczestnicySprawy Uczestnicy { get; }
    public IKosztyEgzekucyjneAllData KosztyEgzekucyjne { get; }
    public ISwiadczenieDoWyegzekwowania MoneyFlowData { get; }
    public ICzynnosciData CzynnosciData { get; }
    public IKosztyPoniesionePrzezWierzyciela KosztyPoniesionePrzezWierzyciela { get; }
    /// <summary>
    /// Fully qualified to pick the PostProcessing interface of this name.
    /// </summary>
    public TheOverlord.PostProcessing.IKosztyObciazajaceDluznika KosztyObciazajaceDluznika { get; }
    public IStaleOplatyEgzekucyjne OplatyStale { get; set; }
    public IOplatyStosunkowe OplatyStosunkowe { get; set; }
}
