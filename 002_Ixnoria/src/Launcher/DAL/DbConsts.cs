/*
 * String constants for server login names, their current and old passwords, and the database user
 * name.
 */
namespace Ixnoria.Launcher.DAL;

public static class DbConsts
{
  public const string SERVER_LOGIN = "ixnoria";
  public const string SERVER_PASSWORD = "<SERVER_PASSWORD>";
  public const string ALTERED_LOGIN = "_ixnoria";
  public const string SERVER_OLD_PASSWORD = "<SERVER_OLD_PASSWORD>";
  public const string DATABASE_USER = "ixnoria";
}
