/*
 * Returns all banks in the repository as an IBankInfo array.
 */
using Ixnoria.Zusilla.Models.ZusInfo;

namespace Ixnoria.Zusilla.Core.Domain
{
    public interface IBankiRepository
    {
        IBankInfo[] GetBanki();
    }
}
