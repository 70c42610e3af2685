/*
 * Pairs an amount with a currency that NodaMoney resolves from its code with Currency.FromCode.
 * Kwota and SymbolWaluty read both values back from the single stored Money.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using E = Ixnoria.Ognivo.Domain.Model.Exceptions;
using N = NodaMoney;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

public sealed class KwotaWaluta : OgnivoEntity
{
    private readonly N.Money _money;

    public KwotaWaluta(decimal kwota, string symbolWaluty)
    {
        _money = new N.Money(kwota, N.Currency.FromCode(symbolWaluty));
    }

    public decimal Kwota => _money!.Amount;
    public string SymbolWaluty => _money!.Currency.Code;
}
