/*
 * Holds one row as get/set properties over private fields, with no checks or derived values;
 * KSQLSwiadczeniaInput keeps arrays of these rows in both Wierzyciel and Dluznik.
 */
using System.Diagnostics;

#nullable enable
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
  public class KSQLUczestnik
  {
    /// <summary>
    /// Non-nullable, so an id that was never set reads as zero.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _idUczestnika;
    /// <summary>
    /// TypUczestnika is a plain int, not an enum, so nothing here limits which values it may take.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _typUczestnika;
    /// <summary>
    /// NazwaUczestnika and the three numbered name parts are stored separately and never combined
    /// here; each string stays null until assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _nazwaUczestnika;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _nazwa1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _nazwa2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _nazwa3;

    public int IdUczestnika
    {
      get
      {
        return this._idUczestnika;
      }
      set
      {
        this._idUczestnika = value;
      }
    }

    public int TypUczestnika
    {
      get
      {
        return this._typUczestnika;
      }
      set
      {
        this._typUczestnika = value;
      }
    }

    public string NazwaUczestnika
    {
      get
      {
        return this._nazwaUczestnika;
      }
      set
      {
        this._nazwaUczestnika = value;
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
  }
}
