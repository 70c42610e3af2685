/*
 * Adds to TinySprawa a settable list of TinyTytulWykonawczy items, null until assigned.
 */
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class TinySprawaExtended : TinySprawa
    {       
        public virtual List<TinyTytulWykonawczy> TinyTytulyWykonawcze { get; set; }
    }
}
