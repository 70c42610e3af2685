/*
 * Abstract entity base whose subclasses each report which ETypOsoby they are.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Common;

public abstract class OsobaBase : OgnivoEntity
{
    protected OsobaBase()
    {
    }

    public abstract ETypOsoby TypOsoby { get; }
}
