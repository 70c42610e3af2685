/*
 * Carries one row of values as get/set properties over private fields, with no checks or logic;
 * KSQLStanRaty extends it and KSQLSwiadczeniaInput holds arrays of both.
 */
using System;
using System.Diagnostics;

#nullable enable
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
  public class KSQLStanKwoty
  {
    /// <summary>
    /// Every backing field is hidden from the debugger, so watch windows show only the properties.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _data;
    /// <summary>
    /// The two nullable ids start as null, while Data starts at DateTime.MinValue and the two
    /// decimals at zero until set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _idKwoty;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Decimal _kwota;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Decimal _odsetki;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _idPracUsun;

    public DateTime Data
    {
      get
      {
        return this._data;
      }
      set
      {
        this._data = value;
      }
    }

    public int? IdKwoty
    {
      get
      {
        return this._idKwoty;
      }
      set
      {
        this._idKwoty = value;
      }
    }

    public Decimal Kwota
    {
      get
      {
        return this._kwota;
      }
      set
      {
        this._kwota = value;
      }
    }

    public Decimal Odsetki
    {
      get
      {
        return this._odsetki;
      }
      set
      {
        this._odsetki = value;
      }
    }

    public int? IdPracUsun
    {
      get
      {
        return this._idPracUsun;
      }
      set
      {
        this._idPracUsun = value;
      }
    }
  }
}
