/*
 * A list of EConfigPiece values whose Add skips duplicates, with indexers that test for one piece
 * or for any piece whose GetModule result matches a given EModule.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig
{
  public class BuildingConfigSimple : List<EConfigPiece>
  {
    #region Internal data.
    public BuildingConfigSimple() { }

    public BuildingConfigSimple(IEnumerable<EConfigPiece> configPieces) : base(configPieces) { }
    #endregion

    public bool this[EConfigPiece key]
    {
      get { return Contains(key); }
    }

    public bool this[EModule key]
    {
      get { return this.Select(x => x.GetModule()).Contains(key); }
    }

    /// <summary>
    /// Add is hidden with new, so AddRange, the copying constructor and calls through a
    /// List&lt;EConfigPiece&gt; reference still let duplicates in.
    /// </summary>
    public new void Add(EConfigPiece piece)
    {
      if (this.Contains(piece))
        return;

      base.Add(piece);
    }
  }
}
