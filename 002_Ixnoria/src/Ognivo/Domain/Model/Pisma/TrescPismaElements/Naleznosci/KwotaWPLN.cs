/*
 * Wraps a decimal PLN amount as NodaMoney money via ToPLNMoney and returns it as a decimal through
 * KwotaPLN.
 */
using Optional;


using Ixnoria.Utils;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

public sealed class KwotaWPLN: OgnivoEntity
{
    private readonly NodaMoney.Money _kwotaPLN;

    public KwotaWPLN(decimal kwotaPLN)
    {
        _kwotaPLN = kwotaPLN.ToPLNMoney();
    }

    public decimal KwotaPLN => _kwotaPLN.Amount;
}
