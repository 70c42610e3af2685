/*
 * Represents an enforcement organ identified by a single code. The constructor runs the code
 * through GuardFromNull under its parameter name and stores it in KodOrganuEgzekucyjnego. The
 * KodUczestnikaLubOrganu override hands that same value to code that only sees the Organ base.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Interfaces;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat
{
    /// <summary>
    /// „Administracyjny organ egzekucyjny”
    /// </summary>
    public sealed class AdministracyjnyOrganEgzekucyjny : Organ
    {
        /// <summary>
        /// „Kod organu egzekucyjnego”
        /// </summary>
        public string KodOrganuEgzekucyjnego { get; }

        public AdministracyjnyOrganEgzekucyjny(string? kodOrganuEgzekucyjnego)
        {
            KodOrganuEgzekucyjnego = kodOrganuEgzekucyjnego.GuardFromNull(nameof(kodOrganuEgzekucyjnego));
        }


        /// <inheritdoc />
        protected override string? KodUczestnikaLubOrganu => KodOrganuEgzekucyjnego;
    }
}
