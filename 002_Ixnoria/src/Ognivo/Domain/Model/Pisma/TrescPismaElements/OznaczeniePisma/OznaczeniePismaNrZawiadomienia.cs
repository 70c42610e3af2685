/*
 * Designation given as a notification number; NrZawiadomienia returns the string the base stored
 * after its null check.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;

public sealed class OznaczeniePismaNrZawiadomienia : OznaczeniePisma
{
    public OznaczeniePismaNrZawiadomienia(string nrZawiadomienia) : base(nrZawiadomienia)
    {

    }

    public string NrZawiadomienia => Oznaczenie;
}
