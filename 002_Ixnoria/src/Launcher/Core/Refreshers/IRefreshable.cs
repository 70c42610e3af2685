/*
 * Declares an async action meant for repeating, with Start and Stop events; withThreadNameChange
 * defaults to true.
 */
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public interface IRefreshable {
        event System.Action Start;
        event System.Action Stop;

        Task ActionToRepeatAsync(bool withThreadNameChange = true);
    }
}
