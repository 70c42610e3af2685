using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;
using Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing;
using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.DataContainers;


/// <summary>
/// The explicit interface members expose the concrete child objects through their interface types
/// and are kept out of JSON so each one is written only once.
/// </summary>
public class Sprawa : TinySprawaExtended, IOverlordSprawa
{
    public Sprawa()
    {
        // Starts as an empty list so callers can add to it without a null check.
        UstaloneSposobyEgzekucji = new List<ESposobEgzekucji>();
    }


    public virtual DateTime DataPracy { get; set; }

    public virtual bool CzySprawaZESadu { get; set; }


    /// <summary>
    /// Both sources are nullable, so "unknown" stays distinct from false; the database value and
    /// the DLL value may disagree.
    /// </summary>
    public virtual bool? CzySprawaZRewiru_AccordingToDatabase { get; set; }


    public virtual bool? CzySprawaZRewiru_AccordingToDBDLL { get; set; } //nullowalne, żeby programista mógł skonfigurować lub nie komunikację z dll-ką.


    public virtual bool CzySprawaZWyboruWierzyciela { get; set; }


    /// <summary>Aka: postępowanie z zagranicą с участием иностранного элемента</summary>
    public virtual bool ElementZagranicznyWSprawie { get; set; }


    public virtual DateTime? DataArchiwizacjiAkt { get; set; }


    public virtual DateTime DataWszczecia_aka_DataTaksy { get; set; }


    public virtual DateTime? DataZawieszenia { get; set; }


    public virtual int IloscTomowAkt { get; set; }


    /// <summary>
    /// Sąd właściwy w tej sprawie; wyciągnięty z systemu bazodanowego bazodanowego (Banan3 lub Banan4).
    /// </summary>
    public virtual string SadWlasciwySprawy_AccordingToDatabase { get; set; }


    /// <summary>
    /// Sąd właściwy w tej sprawie; wyciągnięty z z DLL-ki od ogarniania spraw (czyli u Wysokiego Sądu odpowiednio - RewirNowy / RewirStary).
    /// </summary>
    public virtual string SadWlasciwySprawy_AccordingToDBDLL { get; set; }



    /// <summary>
    /// Format akt badanej sprawy. Uwaga: celowo unikam na tym poziomie logiki tego, czy to jest po prostu jako string "akta papierowe" /n "dossier" /n "akta elektroniczne" - bo to implementuje se klient Ixnoria.Common.
    /// </summary>
    public virtual EKategoriaAkt FormatAkt { get; set; }


    /// <summary>
    /// Kategoria świadczenia - istotna dla KPC.
    /// </summary>
    public virtual EKategoriaZaspokajania KategoriaZaspokajania { get; set; }


    /// <summary>
    /// Ustawa, na podstawie której sprawa jest wszczęta.
    /// </summary>
    public virtual EUstawa Ustawa { get; set; }

    /// <summary>
    /// Typ przekazania sprawy przez inny podmiot, np. komornika lub banki.
    /// </summary>
    public virtual ETypPrzekazaniaSprawyDO TypPrzekazaniaSprawy { get; set; }

    /// <summary>
    /// Aktualny typ wszczęcia powstępowania, np. czy sprawa reup.
    /// </summary>
    public virtual ETypWszczeciaSprawy TypWszczeciaSprawy { get; set; }


    public virtual bool HasWalutaObca { get; set; }



    [JsonIgnore] IStatusSprawy IOverlordSprawa.StatusSprawy => StatusSprawy;
    /// <summary>
    /// Aktualny status sprawy.
    /// </summary>
    public virtual StatusSprawy StatusSprawy { get; set; }



    [JsonIgnore] IRodzajOpisEgzekucji? IOverlordSprawa.RodzajOpisEgzekucji => RodzajOpisEgzekucji;
    /// <summary>
    /// Rodzaj opisu egzekucji.
    /// </summary>
    public virtual RodzajOpisEgzekucji? RodzajOpisEgzekucji { get; set; } = null;


    [JsonIgnore] IReadOnlyList<ESposobEgzekucji> IOverlordSprawa.UstaloneSposobyEgzekucji => UstaloneSposobyEgzekucji;
    /// <summary>
    /// USTALONE sposoby egzekucji - bo one są WYPROWADZANE z tytułów wykonawczych (pamiętaj, jeżeli implementujesz IOverlordSkadnik).
    /// </summary>
    public virtual List<ESposobEgzekucji> UstaloneSposobyEgzekucji { get; set; }


    [JsonIgnore]
    private TytulyWykonawczeData _tytulyWykonawczeAllData;
    [JsonIgnore] ITytulyWykonawczeData? IOverlordSprawa.TytulyWykonawczeAllData => TytulyWykonawczeAllData;
    /// <summary>
    /// Tytuły wykonawcze sprawy wraz z informacjami o ich spłacie i odzyskaniu.
    /// </summary>
    public virtual TytulyWykonawczeData? TytulyWykonawczeAllData
    {
        get => _tytulyWykonawczeAllData;
        // The field is set first, then the tiny list is rebuilt from it, then the back-reference
        // is attached.
        set
        {
            _tytulyWykonawczeAllData = value;
            // Null entries are dropped, and a null value or a null Tytuly leaves the tiny list
            // null.
            TinyTytulyWykonawcze = value?.Tytuly?.Where(x => x != null).Cast<TinyTytulWykonawczy>().ToList();
            // Every assigned title set points back at this case, so its IdSprawy follows this
            // case's ID.
            if (value != null)
                value.Sprawa = this;
        }
    }


    /// <summary>
    /// While full title data is present it wins over the stored base list, and each read builds a
    /// new list. Edits to the returned list are therefore lost.
    /// </summary>
    [JsonIgnore]
    public override List<TinyTytulWykonawczy> TinyTytulyWykonawcze
    {
        get => TytulyWykonawczeAllData != null
            ? TytulyWykonawczeAllData.Tytuly?.Cast<TinyTytulWykonawczy>().ToList()
            : base.TinyTytulyWykonawcze;
        // Writes reach the base list, which is only read back while TytulyWykonawczeAllData is
        // null.
        set => base.TinyTytulyWykonawcze = value;
    }


    [JsonIgnore]
    private UczestnicySprawy _uczestnicy;
    [JsonIgnore] IUczestnicySprawy? IOverlordSprawa.Uczestnicy => Uczestnicy;
    /// <summary>
    /// DANE wszystkich uczestników sprawy.
    /// </summary>
    public virtual UczestnicySprawy? Uczestnicy
    {
        get => _uczestnicy;
        // The back-reference is set before the field is stored, and a null assignment clears the
        // field without touching the previous child.
        set
        {
            if (value != null)
                value.Sprawa = this;
            _uczestnicy = value;
        }
    }


    [JsonIgnore]
    private KosztyEgzekucyjneAllData _kosztyEgzekucyjne;
    [JsonIgnore] IKosztyEgzekucyjneAllData? IOverlordSprawa.KosztyEgzekucyjne => KosztyEgzekucyjne;
    /// <summary>
    /// Koszty egzekucyjne w sprawie.
    /// </summary>
    public virtual KosztyEgzekucyjneAllData? KosztyEgzekucyjne
    {
        get => _kosztyEgzekucyjne;
        set
        {
            if (value != null)
                value.Sprawa = this;
            _kosztyEgzekucyjne = value;
        }
    }


    [JsonIgnore]
    private SwiadczenieDoWyegzekwowania _moneyFlowData;
    [JsonIgnore] ISwiadczenieDoWyegzekwowania? IOverlordSprawa.MoneyFlowData => MoneyFlowData;
    /// <summary>
    /// Świadczenie dochodzone w sprawie.
    /// </summary>
    public virtual SwiadczenieDoWyegzekwowania? MoneyFlowData
    {
        get => _moneyFlowData;
        set
        {
            if (value != null)
                value.Sprawa = this;
            _moneyFlowData = value;
        }
    }

    [JsonIgnore]
    private CzynnosciData _czynnosciData;
    [JsonIgnore] ICzynnosciData IOverlordSprawa.CzynnosciData => CzynnosciData;
    public virtual CzynnosciData? CzynnosciData
    {
        get => _czynnosciData;
        set
        {
            if (value != null)
                value.Sprawa = this;
            _czynnosciData = value;
        }
    }


    /// <summary>
    /// Unlike the neighbouring children, this setter does not set a back-reference to the case.
    /// </summary>
    public virtual KosztyPoniesionePrzezWierzyciela? KosztyPoniesionePrzezWierzyciela { get; set; }
    [JsonIgnore] IKosztyPoniesionePrzezWierzyciela? IOverlordSprawa.KosztyPoniesionePrzezWierzyciela => KosztyPoniesionePrzezWierzyciela;


    public virtual KosztyObciazajaceDluznika? KosztyObciazajaceDluznika { get; set; }

    IKosztyObciazajaceDluznika? IOverlordSprawa.KosztyObciazajaceDluznika => KosztyObciazajaceDluznika;


    public virtual IStaleOplatyEgzekucyjne? OplatyStale { get; set; }


    public virtual IOplatyStosunkowe? OplatyStosunkowe { get; set; }

    /// <summary>
    /// Throws if Sygnatura is null.
    /// </summary>
    public override string ToString() => Sygnatura.ToString();
}
