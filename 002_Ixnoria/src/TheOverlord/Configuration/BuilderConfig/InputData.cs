/*
 * Pairs a BuildingConfig with the cases to process. The case sequence is read once into an array,
 * and the ID and signature arrays are built from it in the same order.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EntryPoint.Data;
using Ixnoria.TheOverlord.EntryPoint.Enum;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig
{
  public class InputData
  {
    #region Internal data.

    /// <summary>
    /// sprawyToProcess must not be null and is enumerated only once.
    /// </summary>
    public InputData(BuildingConfig config, IEnumerable<TinySprawa> sprawyToProcess)
    {
      Config = config;
      SprawyToProcess = sprawyToProcess.ToArray();
      IdSpraw = SprawyToProcess.Select(x => x.ID).ToArray();
      // The as cast gives null for any signature that is not a SygnaturaSprawy, and the
      // IsKmpPresent check below then throws NullReferenceException on it.
      Sygnatury = SprawyToProcess.Select(x => x.Sygnatura as SygnaturaSprawy).ToArray();
      // Example: one Kmp case among three gives true; an empty input gives false.
      IsKmpPresent = Sygnatury.Any(x => x.TypSprawy == ETypSprawy.Kmp);
    }
    #endregion

    #region External data.
    public BuildingConfig Config { get; }
    public TinySprawa[] SprawyToProcess { get; }
    public int[] IdSpraw { get; }
    public SygnaturaSprawy[] Sygnatury { get; }
    public bool IsKmpPresent { get; }
    public RawRepo[] RawData { get; }
    public bool RawDataProvided { get; }
    #endregion

    #region Methods.

    /// <summary>
    /// After the config dump, each case is listed as "Sygnatura (ID)".
    /// </summary>
    public override string ToString()
    {
      var ret = new StringBuilder();
      ret.AppendLine();
      ret.AppendLine("~~~  InputData.");
      ret.AppendLine(Config.ToString());
      ret.AppendLine("~~~  Sprawy do przetworzenia:");
      ret.AppendLine(string.Join(", ", SprawyToProcess.Select(x => $"{x.Sygnatura} ({x.ID})")));
      ret.AppendLine("IsKmpPresent: " + IsKmpPresent.ToString());
      return ret.ToString();
    }
    #endregion
  }
}
