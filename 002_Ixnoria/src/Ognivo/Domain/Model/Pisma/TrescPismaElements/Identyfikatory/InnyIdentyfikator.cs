/*
 * Holds one extra identifier as a name and a value, both required to be non-null when built; the
 * explicit IIdentyfikator.Nazwa lets code that reads identifiers through that interface get the
 * name without knowing this type.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory.Interfaces;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    /// <summary>
    /// Klasa odwzorowuje informację o innym identyfikatorze.
    /// </summary>
    public sealed class InnyIdentyfikator : OgnivoEntity, IIdentyfikator
    {
        internal InnyIdentyfikator(string nazwaIdentyfikatora, string oznaczenie)
        {
            NazwaIdentyfikatora = nazwaIdentyfikatora.GuardFromNull(nameof(nazwaIdentyfikatora));
            Oznaczenie = oznaczenie.GuardFromNull(nameof(oznaczenie));
        }

        /// <summary>
        /// Nazwa identyfikatora.
        /// </summary>
        public string NazwaIdentyfikatora { get; set; }

        /// <summary>
        /// Computed on each read, so it follows later assignments to NazwaIdentyfikatora.
        /// </summary>
        string IIdentyfikator.Nazwa => NazwaIdentyfikatora;

        /// <summary>
        /// Identyfikator w systemie.
        /// </summary>
        public string Oznaczenie { get; set; }
    }
}
