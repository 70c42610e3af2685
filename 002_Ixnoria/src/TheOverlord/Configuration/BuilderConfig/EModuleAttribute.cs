using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig
{
  public class EModuleAttribute : Attribute
  {
    #region Internal data.
    public EModuleAttribute(EModule module)
    {
      Value = module;
    }
    #endregion

    public EModule Value { get; }
  }


  public static class EConfigPieceTypeAttributeExt
  {
    #region Methods.

    /// <summary>
    /// Pieces without an EModule attribute report EModule.NIEZNANY.
    /// </summary>
    public static EModule GetModule(this EConfigPiece param)
    {
      return ReflectionHelpers.GetAttributeValue<EModuleAttribute, EModule>(param, x => x.Value, EModule.NIEZNANY);
    }

    /// <summary>
    /// Scans every EConfigPiece value by reflection on each call; for NIEZNANY this returns all
    /// pieces without the attribute.
    /// </summary>
    public static EConfigPiece[] GetAllPiecesForModule(this EModule module)
    {
      var ret = typeof(EConfigPiece).GetEnumValues()
        .Cast<EConfigPiece>()
        .Where(x => x.GetModule() == module)
        .ToArray();
      return ret;
    }

    #endregion
  }
}
