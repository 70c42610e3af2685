/*
 * Internal contract pairing Check, which maps an EDBValue to an EKogoObciazyc, with a void Apply
 * over IKosztEgzekucyjny items.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface IKogoObciazycProcessor
    {
        /// <summary>
        /// Omitting art53a2KogoObciazyc passes EKogoObciazyc.Dluznika, the default compiled into
        /// the caller.
        /// </summary>
        void Apply(IEnumerable<IKosztEgzekucyjny> koszty, EKogoObciazyc art53a2KogoObciazyc = EKogoObciazyc.Dluznika);

        EKogoObciazyc Check(EDBValue value);
    }
}
