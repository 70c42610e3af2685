/*
 * Wraps a day of the month. The constructor rejects any value outside 1 to 31 with
 * EntityInvalidStateException and otherwise keeps the day as text.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using E = Ixnoria.Ognivo.Domain.Model.Exceptions;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

public sealed class DzienMiesiacaWymagalnosciRatyBiezacej : OgnivoEntity
{
    private readonly string _value;

    public DzienMiesiacaWymagalnosciRatyBiezacej(int day)
    {
        if (day > 31 || day < 1)
            throw new E.EntityInvalidStateException(GetType(), $"Przekazany dzień nie mieści się w zakresie 1 do 31 ({day})");

        // The day is stored with plain ToString, so 5 becomes "5" and 31 becomes "31", with no
        // zero padding.
        _value = day.ToString();
    }

    public string Value => _value;
}
