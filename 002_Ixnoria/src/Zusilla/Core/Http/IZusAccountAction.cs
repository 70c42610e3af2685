/*
 * Logs in and out, reporting each result as an enum, and asynchronously checks whether the session
 * is still alive.
 */
using Ixnoria.Zusilla.Models.Http;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.Http
{
    public interface IZusAccountAction
    {
        Task<ELoginResult> LoginAsync(string login, string password);

        Task<ELogoutResult> LogoutAsync();

        Task<bool> CheckSessionLifespanAsync();
    }
}
