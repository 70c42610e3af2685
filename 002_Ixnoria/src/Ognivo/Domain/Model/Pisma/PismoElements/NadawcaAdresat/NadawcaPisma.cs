/*
 * Wraps an organ and a user code as a letter sender. The generic subclass also keeps the organ
 * under its concrete type, so callers get a Komornik, for example, without casting.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Interfaces;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat
{
    public abstract class NadawcaPisma : OgnivoEntity, INadawcaPisma, IOrgan
    {
        private readonly IOrgan _organ;
        private readonly string _kodUzytkownika;

        internal NadawcaPisma(IOrgan organ, string kodUzytkownika)
        {
            _organ = organ.GuardFromNull(nameof(organ));
            _kodUzytkownika = kodUzytkownika.GuardFromNull(nameof(kodUzytkownika));
        }

        public IOrgan Organ => _organ;
        public string KodUzytkownika => _kodUzytkownika;

        /// <summary>
        /// Through the IOrgan interface, the sender reports the code of the organ it wraps.
        /// </summary>
        string IOrgan.KodUczestnikaLubOrganu => Organ.KodUczestnikaLubOrganu;
    }

    public sealed class NadawcaPisma<TOrgan> : NadawcaPisma where TOrgan : IOrgan
    {
        private readonly TOrgan _organ;

        /// <summary>
        /// The same organ goes to the base as an IOrgan and is also kept here as TOrgan, so both
        /// Organ properties return one object.
        /// </summary>
        internal NadawcaPisma(TOrgan organ, string kodUzytkownika) : base(organ, kodUzytkownika)
        {
            _organ = organ.GuardFromNull(nameof(organ));
        }

        public new TOrgan Organ => _organ;
    }
}
