/*
 * Declares two KSQL queries: the newest numer ustawy as an int, and a nullable int for one
 * idSprawy that callers must check for null.
 */
namespace Ixnoria.TheOverlord.DAL.KSQL.Interfaces
{
    public interface IKSQLSpecificDbManager
    {
        int GetNewestNumerUstawy();

        int? GetNumerUstawy(int idSprawy);
    }
}
