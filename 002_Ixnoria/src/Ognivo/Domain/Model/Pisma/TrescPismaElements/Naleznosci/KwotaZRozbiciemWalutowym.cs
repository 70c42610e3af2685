/*
 * Holds a PLN amount, stored as NodaMoney money through ToPLNMoney, together with an optional
 * currency breakdown wrapped in Maybe; KwotaPLN returns the stored amount as a decimal.
 */
using Optional;


using Ixnoria.Utils;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

public sealed class KwotaZRozbiciemWalutowym: OgnivoEntity
{
    private readonly NodaMoney.Money _plnMoney;
    /// <summary>
    /// Unlike the amount, this can be replaced after construction.
    /// </summary>
    public Maybe<RozbicieWalutowe> RozbicieWalutowe { get; set; }

    public KwotaZRozbiciemWalutowym(decimal kwotaPLN, RozbicieWalutowe rozbicieWalutowe)
    {
        _plnMoney = kwotaPLN.ToPLNMoney();
        RozbicieWalutowe = rozbicieWalutowe.ToMaybe();
    }

    public decimal KwotaPLN => _plnMoney.Amount;
}
