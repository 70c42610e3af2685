/*
 * Compares two addresses and reports equality, which side has more data, or a conflict.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Overlord.Processor.Common
{
    public interface IAdresComparer
    {
        AdresComparisonResult Compare(IAdres adres1, IAdres adres2);
    }
}
