/*
 * Returns the whole IZusInfo collection as an array.
 */
using Ixnoria.Zusilla.Models.ZusInfo;

namespace Ixnoria.Zusilla.Core.Domain
{
    public interface IZusyRepository
    {
        IZusInfo[] GetZusy();
    }
}
