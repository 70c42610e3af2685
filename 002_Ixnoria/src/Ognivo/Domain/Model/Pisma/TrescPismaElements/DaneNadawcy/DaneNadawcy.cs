using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    /// <summary>
    /// Klasa opisuje dane nadawcy pisma.
    /// </summary>
    /// <typeparam name="TDaneOrganu"></typeparam>
    public sealed class DaneNadawcy<TDaneOrganu> : DaneNadawcy where TDaneOrganu : DaneOrganu
    {
        internal DaneNadawcy(TDaneOrganu daneOrganu)
            : base(daneOrganu)
        {
            // The same instance goes to the base class, which holds it as DaneOrganu; this typed
            // property gives callers the concrete organ type without a cast.
            DaneOrganu = daneOrganu.GuardFromNull(nameof(daneOrganu));
        }

        /// <summary>
        /// Dane organu, do którego należy nadawca.
        /// </summary>
        public TDaneOrganu DaneOrganu { get; }
    }
}
