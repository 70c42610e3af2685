/*
 * Lets an enforceable claim recompute its single-date figures for a given date through a function
 * supplied from outside. InjectRecalculatingMechanism must be called before Recalculate, which
 * otherwise throws InvalidOperationException. The function is JsonIgnore'd, so a deserialized
 * instance needs it injected again.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System;
using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class SwiadczenieDoWyegzekwowania : SwiadczenieDoWyegzekwowaniaSingleDate, ISwiadczenieDoWyegzekwowania
    {
        [JsonIgnore]
        protected Func<DateTime, ISwiadczenieDoWyegzekwowaniaSingleDate> _recalculatingMechanism;
        public virtual ISwiadczenieDoWyegzekwowaniaSingleDate Recalculate(DateTime date)
        {
            if (_recalculatingMechanism == null)
                throw new InvalidOperationException("Brak zadeklarowanego mechanizmu liczenia rat");
            // Each call runs the injected function afresh for the date and returns its result
            // unchanged.
            var resultRata = _recalculatingMechanism.Invoke(date);
            return resultRata;
        }

        public virtual void InjectRecalculatingMechanism(Func<DateTime, ISwiadczenieDoWyegzekwowaniaSingleDate> mechanism)
        {
            _recalculatingMechanism = mechanism;
        }
        public SwiadczenieDoWyegzekwowania() : base()
        {
            _recalculatingMechanism = null;
        }
    }
}
