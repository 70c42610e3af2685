/*
 * Abstract base input holding an EUstawa value and an optional PermittedValues sequence, which
 * defaults to null.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data
{
    internal abstract class EnforcementCostsInput
    {
        public EUstawa Ustawa { set; get; }
        public IEnumerable<EDBValue> PermittedValues { set; get; } = null;
    }
}
