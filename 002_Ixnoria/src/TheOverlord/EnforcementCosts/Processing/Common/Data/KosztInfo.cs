/*
 * Abstract record pairing an EDBValue Type with a KosztDescription and a
 * SingleKosztEgzekucyjnyInfo. The engine requires concrete subclasses that have parameterless
 * constructors.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent;
using System;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data
{
    internal abstract class KosztInfo
    {
        public EDBValue Type { set; get; }
        public KosztDescription Desc { set; get; }
        public SingleKosztEgzekucyjnyInfo Info { set; get; }
    }
}
