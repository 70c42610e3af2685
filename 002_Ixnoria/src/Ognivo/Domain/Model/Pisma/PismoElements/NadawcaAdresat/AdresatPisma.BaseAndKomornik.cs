/*
 * Wraps an organ as a letter addressee, and defines Komornik as an Organ identified by its organ
 * code.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Interfaces;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat
{
    public abstract class AdresatPisma : OgnivoEntity, IOrgan
    {
        private readonly IOrgan _organ;

        internal AdresatPisma(IOrgan organ)
        {
            _organ = organ.GuardFromNull(nameof(organ));
        }

        public IOrgan Organ => _organ;

        /// <summary>
        /// This is an explicit interface implementation: callers reach the code only through
        /// IOrgan, and it forwards the wrapped organ's code.
        /// </summary>
        string IOrgan.KodUczestnikaLubOrganu => Organ.KodUczestnikaLubOrganu;
    }

    public sealed class Komornik : Organ
    {
        private readonly string _kodOrganuEgzekucyjnego;

        internal Komornik(string kodOrganuEgzekucyjnego)
        {
            _kodOrganuEgzekucyjnego = kodOrganuEgzekucyjnego.GuardFromNull(nameof(kodOrganuEgzekucyjnego));
        }

        public string KodOrganuEgzekucyjnego => _kodOrganuEgzekucyjnego;

        /// <summary>
        /// Through Organ's explicit IOrgan member, this makes the organ code the Komornik's IOrgan
        /// code.
        /// </summary>
        protected override string KodUczestnikaLubOrganu => KodOrganuEgzekucyjnego;
    }
}
