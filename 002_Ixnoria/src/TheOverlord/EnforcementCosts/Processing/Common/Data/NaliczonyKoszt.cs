/*
 * Plain data holder with two decimal properties, Kwota and Vat, both defaulting to zero.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data
{
    internal class NaliczonyKoszt
    {
        public decimal Kwota { set; get; }
        public decimal Vat { set; get; }
    }
}
