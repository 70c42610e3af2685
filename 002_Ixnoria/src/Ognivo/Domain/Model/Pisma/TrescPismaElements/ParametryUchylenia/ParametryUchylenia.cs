/*
 * Lists the debtors that a repeal is aimed at. An empty list means it applies to all debtors.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.ParametryUchylenia;

public sealed class ParametryUchylenia : OgnivoEntity
{
    private readonly IEnumerable<DluznikBase> _dluznicy;

    public ParametryUchylenia(IEnumerable<DluznikBase>? wskazaniDluznicy = null)
    {
        _dluznicy = wskazaniDluznicy.ToArraySafe();
    }


    public IEnumerable<DluznikBase> WskazanyDluznik => _dluznicy;
    /// <summary>
    /// This is true when no debtor was given. For example, a ParametryUchyleniaBuilder on which no
    /// Add method was called passes an empty sequence here.
    /// </summary>
    public bool WszyscyDluznicy => WskazanyDluznik.Count() == 0;
}
