/*
 * Carries one row as get/set properties over private fields, with no checks; KSQLSwiadczeniaInput
 * holds an array of these rows in ZlecenieKsp, which any caller may replace.
 */
using System;
using System.Diagnostics;

#nullable enable
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
  public class KSQLZlecenieKsp
  {
    /// <summary>
    /// Both ids are non-nullable ints, so an id that was never set reads as zero rather than null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _idKsp;
    /// <summary>
    /// The three name parts are separate strings that stay null until set, and the class neither
    /// joins nor trims them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _nazwa1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _nazwa2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _nazwa3;
    /// <summary>
    /// Decimal keeps Kwota as an exact base-10 value, so adding 0.10 and 0.20 gives exactly 0.30;
    /// it starts at zero.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Decimal _kwota;

    public int Id
    {
      get
      {
        return this._id;
      }
      set
      {
        this._id = value;
      }
    }

    public int IdKsp
    {
      get
      {
        return this._idKsp;
      }
      set
      {
        this._idKsp = value;
      }
    }

    public string Nazwa1
    {
      get
      {
        return this._nazwa1;
      }
      set
      {
        this._nazwa1 = value;
      }
    }

    public string Nazwa2
    {
      get
      {
        return this._nazwa2;
      }
      set
      {
        this._nazwa2 = value;
      }
    }

    public string Nazwa3
    {
      get
      {
        return this._nazwa3;
      }
      set
      {
        this._nazwa3 = value;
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
  }
}
