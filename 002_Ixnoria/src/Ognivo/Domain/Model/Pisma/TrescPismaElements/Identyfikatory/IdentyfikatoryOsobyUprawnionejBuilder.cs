/*
 * Builder for the entitled person's identifiers. All data handling comes from
 * IdentyfikatoryBuilderBase; this type only supplies the static factory that ties it to a parent
 * builder, since its constructor is private.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    using Abstractions.Builders;
    using Abstractions.Builders.Base;

    internal sealed class IdentyfikatoryOsobyUprawnionejBuilder<TParentBuilder> :
        IdentyfikatoryBuilderBase<IdentyfikatoryOsobyUprawnionej, TParentBuilder>
    {
        public static IdentyfikatoryOsobyUprawnionejBuilder<TParentBuilder> StartBuildingIdentyfikatoryOsobyUprawnionej(
            TParentBuilder parentBuilder) =>
            new IdentyfikatoryOsobyUprawnionejBuilder<TParentBuilder>(parentBuilder);

        private IdentyfikatoryOsobyUprawnionejBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }
    }
}
