/*
 * Returns a fixed decimal cost of 0.62 and takes no inputs.
 */
namespace Ixnoria.Domain.Ogniwo;

public sealed class KosztZajeciaSpecification
{
    public decimal GetKosztZajecia()
    {
        return 0.62m;
    }
}
