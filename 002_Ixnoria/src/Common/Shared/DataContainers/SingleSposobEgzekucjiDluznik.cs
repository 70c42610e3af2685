/*
 * Pairs an ESposobEgzekucji with a decimal KwotaS_Dluznik_WithVat amount; both properties are
 * virtual and settable with no checks.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class SingleSposobEgzekucjiDluznik : ISingleSposobEgzekucjiDluznik
    {
        public virtual ESposobEgzekucji SposobEgzekucji { get; set; }

        public virtual decimal KwotaS_Dluznik_WithVat { get; set; }
    }
}
