/*
 * Gives every organ a code that is visible only through IOrgan. Uczestnik supplies its participant
 * code as that code.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Interfaces;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat
{
    public abstract class Organ : OgnivoEntity, IOrgan
    {
        /// <summary>
        /// Subclasses implement this protected member, and the explicit IOrgan member below exposes
        /// it, so the code is reached only through the interface.
        /// </summary>
        protected abstract string KodUczestnikaLubOrganu { get; }
        string IOrgan.KodUczestnikaLubOrganu => KodUczestnikaLubOrganu;
    }

    public sealed class Uczestnik : Organ
    {
        private readonly string _kodUczestnika;

        internal Uczestnik(string kodUczestnika)
        {
            _kodUczestnika = kodUczestnika.GuardFromNull(nameof(kodUczestnika));
        }

        public string KodUczestnika => _kodUczestnika;

        /// <summary>
        /// The participant code becomes this participant's IOrgan code.
        /// </summary>
        protected override string KodUczestnikaLubOrganu => KodUczestnika;
    }
}
