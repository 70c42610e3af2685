/*
 * Gathers into one object the date, enums, flags and arrays of KomornikSQL rows that make up one
 * input set. It has no logic: each property reads or writes its private field directly. Each array
 * getter hands out the stored array itself, so element changes are seen by every holder. Only code
 * in the same assembly can create an instance or set most properties, while every property from
 * ZlecenieKsp through StanRaty has a public setter. The constructor creates no arrays, so each
 * stays null until assigned.
 */
using System;
using System.Diagnostics;
using Ixnoria.Common.Shared.Abstractions.Enums;

#nullable enable
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
  public class KSQLSwiadczeniaInput
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _dataPracy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLKsiegaPieniezna[] _ksp;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLKspWplacajacy[] _kspWplacajacy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLNaleznoscKsp[] _kspNaleznosci;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLKwota[] _kwoty;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLOprocentowanie[] _oprocentowanie;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLTypyOdsetek[] _typyOdsetek;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLKwotaKsp[] _kwotaKsp;
    /// <summary>
    /// Enum fields hold the enum value 0 until set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EUstawa _ustawa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ETypSprawy _typSprawy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLUczestnik[] _wierzyciel;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLUczestnik[] _dluznik;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLZlecenieKsp[] _zlecenieKsp;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLRataSprawa[] _rataSprawa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLRata[] _rata;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLOdsetkiAlim[] _odsetkiAlim;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLRataKsp[] _rataKsp;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isFullDataMode;
    /// <summary>
    /// Declared nullable, so under the enabled nullable context the compiler makes readers handle
    /// null here, which it does not do for the other arrays.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLStanKwoty[]? _stanKwoty;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KSQLStanRaty[]? _stanRaty;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _activateDetailedLogger;

    /// <summary>
    /// Internal, so only this assembly can build instances; it stamps DataPracy with the local
    /// clock and sets both flags to false, which is also their default.
    /// </summary>
    internal KSQLSwiadczeniaInput()
    {
      // DateTime.Now is local time including the time of day, so two inputs built a moment apart
      // get different DataPracy values unless it is set again.
      this._dataPracy = DateTime.Now;
      this._isFullDataMode = false;
      this._activateDetailedLogger = false;
    }

    public DateTime DataPracy
    {
      get
      {
        return this._dataPracy;
      }
      internal set
      {
        this._dataPracy = value;
      }
    }

    /// <summary>
    /// Returns the stored array itself, not a copy, so writing to an element changes this input for
    /// every holder; the same holds for every array property below.
    /// </summary>
    public KSQLKsiegaPieniezna[] Ksp
    {
      get
      {
        return this._ksp;
      }
      // Internal setter: outside this assembly Ksp can be read but not replaced, and the same
      // limit applies to every property down to Dluznik.
      internal set
      {
        this._ksp = value;
      }
    }

    public KSQLKspWplacajacy[] KspWplacajacy
    {
      get
      {
        return this._kspWplacajacy;
      }
      internal set
      {
        this._kspWplacajacy = value;
      }
    }

    public KSQLNaleznoscKsp[] KspNaleznosci
    {
      get
      {
        return this._kspNaleznosci;
      }
      internal set
      {
        this._kspNaleznosci = value;
      }
    }

    public KSQLKwota[] Kwoty
    {
      get
      {
        return this._kwoty;
      }
      internal set
      {
        this._kwoty = value;
      }
    }

    public KSQLOprocentowanie[] Oprocentowanie
    {
      get
      {
        return this._oprocentowanie;
      }
      internal set
      {
        this._oprocentowanie = value;
      }
    }

    public KSQLTypyOdsetek[] TypyOdsetek
    {
      get
      {
        return this._typyOdsetek;
      }
      internal set
      {
        this._typyOdsetek = value;
      }
    }

    public KSQLKwotaKsp[] KwotaKsp
    {
      get
      {
        return this._kwotaKsp;
      }
      internal set
      {
        this._kwotaKsp = value;
      }
    }

    public EUstawa Ustawa
    {
      get
      {
        return this._ustawa;
      }
      internal set
      {
        this._ustawa = value;
      }
    }

    public ETypSprawy TypSprawy
    {
      get
      {
        return this._typSprawy;
      }
      internal set
      {
        this._typSprawy = value;
      }
    }

    public KSQLUczestnik[] Wierzyciel
    {
      get
      {
        return this._wierzyciel;
      }
      internal set
      {
        this._wierzyciel = value;
      }
    }

    public KSQLUczestnik[] Dluznik
    {
      get
      {
        return this._dluznik;
      }
      internal set
      {
        this._dluznik = value;
      }
    }

    public KSQLZlecenieKsp[] ZlecenieKsp
    {
      get
      {
        return this._zlecenieKsp;
      }
      // Public setter, unlike the properties above, so any caller can replace this array; the same
      // goes for every property down to StanRaty.
      set
      {
        this._zlecenieKsp = value;
      }
    }

    public KSQLRataSprawa[] RataSprawa
    {
      get
      {
        return this._rataSprawa;
      }
      set
      {
        this._rataSprawa = value;
      }
    }

    public KSQLRata[] Rata
    {
      get
      {
        return this._rata;
      }
      set
      {
        this._rata = value;
      }
    }

    public KSQLOdsetkiAlim[] OdsetkiAlim
    {
      get
      {
        return this._odsetkiAlim;
      }
      set
      {
        this._odsetkiAlim = value;
      }
    }

    public KSQLRataKsp[] RataKsp
    {
      get
      {
        return this._rataKsp;
      }
      set
      {
        this._rataKsp = value;
      }
    }

    /// <summary>
    /// Starts false from the constructor; this class only stores the flag and never reads it
    /// itself.
    /// </summary>
    public bool IsFullDataMode
    {
      get
      {
        return this._isFullDataMode;
      }
      set
      {
        this._isFullDataMode = value;
      }
    }

    public KSQLStanKwoty[]? StanKwoty
    {
      get
      {
        return this._stanKwoty;
      }
      set
      {
        this._stanKwoty = value;
      }
    }

    /// <summary>
    /// KSQLStanRaty derives from KSQLStanKwoty, so by array covariance a KSQLStanRaty[] can also be
    /// assigned to StanKwoty, and writing a plain KSQLStanKwoty into such an array throws
    /// ArrayTypeMismatchException.
    /// </summary>
    public KSQLStanRaty[]? StanRaty
    {
      get
      {
        return this._stanRaty;
      }
      set
      {
        this._stanRaty = value;
      }
    }

    public bool ActivateDetailedLogger
    {
      get
      {
        return this._activateDetailedLogger;
      }
      // Internal setter again: outside code can read ActivateDetailedLogger but cannot change it.
      internal set
      {
        this._activateDetailedLogger = value;
      }
    }
  }
}
