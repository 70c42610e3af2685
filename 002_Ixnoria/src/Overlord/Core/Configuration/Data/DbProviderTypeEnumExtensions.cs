/*
 * A provider value counts as specified unless it is FailedToSpecify or numerically zero, so an
 * unset default fails too.
 */
namespace Ixnoria.Overlord.Core.Configuration.Data
{
  public static class DbProviderTypeEnumExtensions
  {
    public static bool IsSpecified(this EDbProviderType value) {
      var isSpecified = value != EDbProviderType.FailedToSpecify && ((int)value) != 0;
      return isSpecified;
    }

    public static bool IsPostgreSQL(this EDbProviderType value) {
      return value == EDbProviderType.PostgreSQL;
    }
  }
}
