/*
 * Plain mutable holder for IAlimentySwiadczeniaBiezace with no logic; its properties are virtual
 * so subclasses can override them.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.OGNIWO;

namespace Ixnoria.Common.Shared.DataContainers.OGNIWO;

public class AlimentySwiadczeniaBiezace : IAlimentySwiadczeniaBiezace
{
    /// <summary>
    /// Null when unset, whereas the decimal amounts default to zero instead.
    /// </summary>
    public virtual DateTime? MiesiacRokWymagalnosciRaty { get; set; }
    public virtual decimal RataBiezaca { get; set; }

    public virtual decimal OplataEgzekucyjnaOdRatyBiezacej { get; set; }
    public virtual decimal LacznaRataOplataEgzekucyjnaVat { get; set; }
    public virtual int? DzienMiesiacaWymagalnosciRatyBiezacej { get; set; }
}
