using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata
{
    /// <summary>
    /// „Dane adresata”
    /// </summary>
    public sealed class DaneAdresata<TDaneOrganu> : DaneAdresata
        where TDaneOrganu : DaneOrganu
    {
        /// <summary>
        /// Dane organu - uczestnika postępowania
        /// </summary>
        public TDaneOrganu DaneOrganu { get; }

        /// <summary>
        /// The typed organ is passed to the base too, so DaneOrganu reads the same through the
        /// generic and non-generic types.
        /// </summary>
        internal DaneAdresata(TDaneOrganu daneOrganu)
            : base(daneOrganu)
        {
            // The new property hides the base one and gives callers the concrete organ type
            // without a cast.
            DaneOrganu = daneOrganu.GuardFromNull(nameof(daneOrganu));
        }
    }

    /// <summary>
    /// „Dane adresata”
    /// </summary>
    public abstract class DaneAdresata : OgnivoEntity
    {
        /// <summary>
        /// Dane organu - uczestnika postępowania
        /// </summary>
        public DaneOrganu DaneOrganu { get; }

        /// <summary>
        /// Required for every addressee; a null organ is rejected at construction.
        /// </summary>
        protected DaneAdresata(DaneOrganu daneOrganu)
        {
            DaneOrganu = daneOrganu.GuardFromNull(nameof(daneOrganu));
        }
    }
}
