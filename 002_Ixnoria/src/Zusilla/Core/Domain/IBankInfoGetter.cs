/*
 * Looks up an IBankInfo for the given numerRachunku string.
 */
using Ixnoria.Zusilla.Models.ZusInfo;

namespace Ixnoria.Zusilla.Core.Domain
{
    public interface IBankInfoGetter
    {
        IBankInfo GetBankByNumerRachunku(string numerRachunku);
    }
}
