/*
 * Exposes EnsureInitialized, which callers invoke before relying on the Dapper setup.
 */
namespace Ixnoria.Overlord.DAL.Connection
{
    public interface IDapperInitializer
    {
        void EnsureInitialized();
    }
}
