/*
 * Builds DaneOsobyUprawnionej from a name, a surname and an identifier set built by a nested
 * IdentyfikatoryOsobyUprawnionejBuilder. AddRequiredIdentyfikatoryOsobyUprawnionej starts that
 * child with this builder as its parent and keeps it. Build then builds the child and appends the
 * result after the simple data. This matches the constructor's order of name, surname,
 * identifiers.
 */
using Ixnoria.Ognivo.Abstractions.Builders;
using Ixnoria.Ognivo.Abstractions.Builders.DaneOsobyUprawnionejBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.IdentyfikatoryBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    internal sealed class DaneOsobyUprawnionejBuilder<TParentBuilder>
            : OgnivoEntityBuilder<DaneOsobyUprawnionej, TParentBuilder>,
                IDaneOsobyUprawnionejBuilderAfterRequiredIdentyfikatoryOsobyUprawnionej<TParentBuilder>,
                IDaneOsobyUprawnionejBuilderAfterRequiredSimpleData<TParentBuilder>,
                IDaneOsobyUprawnionejBuilder<TParentBuilder>
    {
        /// <summary>
        /// Holds the child builder handed out by AddRequiredIdentyfikatoryOsobyUprawnionej. A
        /// second call replaces it with a fresh one, so identifiers added to the first child are
        /// lost.
        /// </summary>
        private IdentyfikatoryOsobyUprawnionejBuilder<DaneOsobyUprawnionejBuilder<TParentBuilder>> _identyfikatoryBuilder;

        private DaneOsobyUprawnionejBuilder(TParentBuilder parentBuilder)
            : base(parentBuilder)
        {
        }

        /// <summary>
        /// Wejście
        /// </summary>
        /// <returns></returns>
        public static DaneOsobyUprawnionejBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new DaneOsobyUprawnionejBuilder<TParentBuilder>(parentBuilder);
        }

        /// <inheritdoc />
        public IIdentyfikatoryBuilder<IDaneOsobyUprawnionejBuilderAfterRequiredIdentyfikatoryOsobyUprawnionej<TParentBuilder>>
            AddRequiredIdentyfikatoryOsobyUprawnionej()
        {
            // This builder is passed as the child's parent, so the child is typed to return to
            // this builder's after-identifiers interface.
            _identyfikatoryBuilder = IdentyfikatoryOsobyUprawnionejBuilder<DaneOsobyUprawnionejBuilder<TParentBuilder>>.StartBuildingIdentyfikatoryOsobyUprawnionej(this);
            return _identyfikatoryBuilder;
        }

        /// <summary>
        /// Dodaje wszystkie wymagane proste dane dla encji.
        /// </summary>
        /// <returns></returns>
        public IDaneOsobyUprawnionejBuilderAfterRequiredSimpleData<TParentBuilder> AddRequiredSimpleData(string? imie, string? nazwisko)
        {
            AddParameters(imie, nazwisko);
            return this;
        }

        /// <inheritdoc />
        public override DaneOsobyUprawnionej Build()
        {
            // If the identifiers step was skipped, no parameter is added here at all. This differs
            // from DaneOsobyOdpowiedzialnejBuilder, which adds a null address, so the base build
            // gets no third value instead of a null one.
            if (_identyfikatoryBuilder != null)
            {
                AddParameter(_identyfikatoryBuilder.Build());
            }
            return base.Build();
        }
    }
}
