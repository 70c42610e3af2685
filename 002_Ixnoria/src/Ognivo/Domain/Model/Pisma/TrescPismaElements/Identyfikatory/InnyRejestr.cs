using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory.Interfaces;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    /// <summary>
    /// Klasa odwzorowuje informację o innym systemie (rejestrze) prowadzonym przez organy i instytucje publiczne.
    /// </summary>
    public class InnyRejestr : OgnivoEntity, IIdentyfikator
    {
        /// <summary>
        /// Ctr.
        /// </summary>
        public InnyRejestr(string nazwaRejestru, string oznaczenie)
        {
            // Both values are required and null throws; the read-only properties keep them fixed
            // after construction.
            this.NazwaRejestru = nazwaRejestru.GuardFromNull(nameof(nazwaRejestru));
            this.Oznaczenie = oznaczenie.GuardFromNull(nameof(oznaczenie));
        }

        /// <summary>
        /// Nazwa rejestru.
        /// </summary>
        public string NazwaRejestru { get; }

        string IIdentyfikator.Nazwa => NazwaRejestru;

        /// <summary>
        /// Identyfikator w systemie.
        /// </summary>
        public string Oznaczenie { get; }
    }
}
