/*
 * Stores an amount and its VAT. Both are converted to PLN Money with ToPLNMoney when the object is
 * constructed, and both are read back as plain decimals through Money.Amount.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using E = Ixnoria.Ognivo.Domain.Model.Exceptions;
using N = NodaMoney;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

public sealed class KwotaPLNiVAT : OgnivoEntity
{
    private readonly N.Money _kwotaPLN;
    private readonly N.Money _vATPLN;

    public KwotaPLNiVAT(decimal kwotaPLN, decimal vATPLN)
    {
        _kwotaPLN = kwotaPLN.ToPLNMoney();
        _vATPLN = vATPLN.ToPLNMoney();
    }

    public decimal KwotaPLN => _kwotaPLN!.Amount;
    public decimal VATPLN => _vATPLN!.Amount;
}
