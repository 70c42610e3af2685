/*
 * Outcome of comparing two addresses, as returned by IAdresComparer.Compare.
 */
namespace Ixnoria.Overlord.Processor.Common
{
    public enum AdresComparisonResult
    {
        Equal,

        MoreDataInAdres1,

        MoreDataInAdres2,

        Conflict
    }
}
