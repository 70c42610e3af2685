/*
 * Stores one row as get/set properties over private fields with no checks; KSQLSwiadczeniaInput
 * holds an array of these rows in TypyOdsetek.
 */
using System.Diagnostics;

#nullable enable
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
  public class KSQLTypyOdsetek
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _ident;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _nazwa;
    /// <summary>
    /// Numer and Skarbowe are nullable and start as null, whereas Ident starts at zero and Nazwa
    /// stays null until set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _numer;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _skarbowe;

    public int Ident
    {
      get
      {
        return this._ident;
      }
      set
      {
        this._ident = value;
      }
    }

    public string Nazwa
    {
      get
      {
        return this._nazwa;
      }
      set
      {
        this._nazwa = value;
      }
    }

    public int? Numer
    {
      get
      {
        return this._numer;
      }
      set
      {
        this._numer = value;
      }
    }

    public int? Skarbowe
    {
      get
      {
        return this._skarbowe;
      }
      set
      {
        this._skarbowe = value;
      }
    }
  }
}
