/*
 * Extends KSQLStanKwoty with a non-nullable IdRataSprawy that starts at zero, so each instance can
 * be used wherever the base row is expected.
 */
using System.Diagnostics;

#nullable enable
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
  public class KSQLStanRaty : KSQLStanKwoty
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _idRataSprawy;

    public int IdRataSprawy
    {
      get
      {
        return this._idRataSprawy;
      }
      set
      {
        this._idRataSprawy = value;
      }
    }
  }
}
