/*
 * Treats a handled-system value as specified unless it is FailedToSpecify or zero, the unset
 * default.
 */
namespace Ixnoria.Overlord.Core.Configuration.Data
{
  public static class HandledSystemTypeEnumExtensions
  {
    public static bool IsSpecified(this EHandledSystemType value) {
      var isSpecified = value != EHandledSystemType.FailedToSpecify && ((int)value) != 0;
      return isSpecified;
    }
  }
}
