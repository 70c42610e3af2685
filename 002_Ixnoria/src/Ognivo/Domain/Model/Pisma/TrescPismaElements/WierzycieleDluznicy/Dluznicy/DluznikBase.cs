/*
 * Abstract debtor base that maps its runtime subclass to ETypOsoby and offers a typed cast to a
 * chosen subclass.
 */
using System;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Common;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;

public abstract class DluznikBase : OsobaBase
{
    protected DluznikBase() { }

    /// <summary>
    /// Other subclasses throw NotSupportedException when this is read.
    /// </summary>
    public override ETypOsoby TypOsoby =>
        this switch
        {
            DluznikInstytucja => ETypOsoby.Instytucja,
            DluznikOsoba => ETypOsoby.OsobaPrywatna,
            _ => throw new NotSupportedException()
        };

    public virtual T? As<T>() where T : DluznikBase
    {
        return this as T;
    }
}
