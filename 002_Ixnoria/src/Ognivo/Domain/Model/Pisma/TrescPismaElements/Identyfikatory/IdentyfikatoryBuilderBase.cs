/*
 * Collects the optional PESEL and NIP values and an optional nested group of other identifiers for
 * any identifier type derived from IdentyfikatoryBase, then builds it through the parameter store
 * it shares with OgnivoEntityBuilder. The nested builder is started with this builder as its
 * parent, so its chain returns here. It becomes an object only when this builder's Build runs.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    using Abstractions.Builders;
    using Abstractions.Builders.Base;
    using Base;

    internal abstract class IdentyfikatoryBuilderBase<TIdentyfikatory, TParentBuilder> :
        OgnivoEntityBuilder<TIdentyfikatory, TParentBuilder>,
        Abstractions.Builders.IdentyfikatoryBuilder.IIdentyfikatoryBuilderAfterOptionalData<TParentBuilder>
        where TIdentyfikatory : IdentyfikatoryBase
    {
        /// <summary>
        /// Holds the nested builder started most recently; null means no other identifiers were
        /// requested.
        /// </summary>
        private InneIdentyfikatoryBuilder<IdentyfikatoryBuilderBase<TIdentyfikatory, TParentBuilder>> _inneIdentyfikatoryBuilder;

        protected IdentyfikatoryBuilderBase(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }

        /// <summary>
        /// The parameter order is nip then pesel, which is the reverse of the constructor's pESEL,
        /// nIP order; the values are stored by name, so the order does not matter.
        /// </summary>
        public Abstractions.Builders.IdentyfikatoryBuilder.IIdentyfikatoryBuilderAfterOptionalData<TParentBuilder> AddOptionalData(
            string nip = null,
            string pesel = null)
        {
            AddParameters(new object[] { nip, pesel });
            return this;
        }

        public Abstractions.Builders.InneIdentyfikatoryBuilder.IInneIdentyfikatoryBuilder<Abstractions.Builders.IdentyfikatoryBuilder.IIdentyfikatoryBuilderAfterOptionalData<TParentBuilder>> AddOptionalInneIdentyfikatory()
        {
            // Calling this again replaces the earlier nested builder, so only identifiers added to
            // the latest one reach Build.
            _inneIdentyfikatoryBuilder = InneIdentyfikatoryBuilder<IdentyfikatoryBuilderBase<TIdentyfikatory, TParentBuilder>>.StartBuilding(this);
            return _inneIdentyfikatoryBuilder;
        }

        public override TIdentyfikatory Build()
        {
            // When no nested builder was started, no InneIdentyfikatory parameter is registered at
            // all.
            if (_inneIdentyfikatoryBuilder != null)
                AddParameter(nameof(InneIdentyfikatory), _inneIdentyfikatoryBuilder.Build());

            return base.Build();
        }
    }
}
