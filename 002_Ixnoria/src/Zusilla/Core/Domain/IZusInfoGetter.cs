/*
 * Looks up an IZusInfo entry for a given NIP string.
 */
using Ixnoria.Zusilla.Models.ZusInfo;

namespace Ixnoria.Zusilla.Core.Domain
{
    public interface IZusInfoGetter
    {
        IZusInfo GetByNip(string nip);
    }
}
