/*
 * Case status held in two layers, the raw _FromDB values and _Processed values. Each layer has a
 * main, an additional and a current state, with a matching way of ending. It also has an amount, a
 * finality date and a change history. The methods read these, with a flag that chooses whether
 * processed endings count.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IStatusSprawy
{
    /// <summary>
    /// In the _FromDB layer only the additional state and its ending are nullable, so a case may
    /// lack one.
    /// </summary>
    public EStanSprawy StanGlownySprawy_FromDB { get; }
    public ESposobZakonczeniaSprawy SposobZakonczenia_StanGlownySprawy_FromDB { get; }
    public EStanSprawy? StanDodatkowySprawy_FromDB { get; }
    public ESposobZakonczeniaSprawy? SposobZakonczenia_StanDodatkowySprawy_FromDB { get; }
    public EStanSprawy StanAktualnySprawy_FromDB { get; }
    public ESposobZakonczeniaSprawy SposobZakonczenia_StanAktualnySprawy_FromDB { get; }
    /// <summary>
    /// Every _Processed member is nullable, so null means processing gave no value and callers must
    /// fall back.
    /// </summary>
    public EStanSprawy? StanGlownySprawy_Processed { get; }
    public ESposobZakonczeniaSprawy? SposobZakonczenia_StanGlownySprawy_Processed { get; }
    public EStanSprawy? StanDodatkowySprawy_Processed { get; }
    public ESposobZakonczeniaSprawy? SposobZakonczenia_StanDodatkowySprawy_Processed { get; }
    public EStanSprawy? StanAktualnySprawy_Processed { get; }
    public ESposobZakonczeniaSprawy? SposobZakonczenia_StanAktualnySprawy_Processed { get; }
    public decimal? KwotaPrzekazanaWierzycielowiEgzekucjaCzesciowoBezskuteczna { get; }
    public DateTime? DataPrawomocnosci { get; }
    public IReadOnlyList<IStanSprawyChange> HistoriaZmianStanuSprawy { get; }

    public DateTime GetLatestDataZmianyStanu();

    /// <summary>
    /// Both methods default considerProcessedSposobZakonczenia to true; pass false to judge by raw
    /// ending values.
    /// </summary>
    public bool IsCzynna(bool considerProcessedSposobZakonczenia = true);

    public ESposobZakonczeniaSprawy GetSposobZakonczenia(bool considerProcessedSposobZakonczenia = true);
}
