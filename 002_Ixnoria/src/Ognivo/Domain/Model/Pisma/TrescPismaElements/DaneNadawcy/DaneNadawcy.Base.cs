using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    /// <summary>
    /// Klasa opisuje dane nadawcy pisma.
    /// </summary>
    public abstract class DaneNadawcy : OgnivoEntity
    {
        protected DaneNadawcy(DaneOrganu daneOrganu)
        {
            // A null organ is rejected here, so every sender always carries organ data.
            DaneOrganu = daneOrganu.GuardFromNull();
        }
        
        /// <summary>
        /// Dane organu, do którego należy nadawca.
        /// </summary>
        public DaneOrganu DaneOrganu { get; }
    }
}
