/*
 * Designation given as a case signature, which is read back through SygnaturaAkt from the base's
 * checked string.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;

public sealed class OznaczeniePismaSygnaturaAkt : OznaczeniePisma
{
    public OznaczeniePismaSygnaturaAkt(string sygnaturaAkt) : base(sygnaturaAkt)
    {

    }

    public string SygnaturaAkt => Oznaczenie;
}
