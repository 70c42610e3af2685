/*
 * Two-stage builder for an institutional creditor. The name is required first. Only the returned
 * stage offers the optional AdresPolski or AdresInny builders and the exit to the parent.
 */
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;

public interface IWierzycielInstytucjaBuilderAfterRequiredSimpleData<out TParentBuilder> :
    IOgnivoEntityBuilder<TParentBuilder>
{
    /// <summary>
    /// Nested address builders return to this same stage.
    /// </summary>
    IAdresPolskiBuilder<IWierzycielInstytucjaBuilderAfterRequiredSimpleData<TParentBuilder>> AddOptionalAdresPolski();

    IAdresInnyBuilder<IWierzycielInstytucjaBuilderAfterRequiredSimpleData<TParentBuilder>> AddOptionalAdresInny();
}

public interface IWierzycielInstytucjaBuilder<out TParentBuilder>
{
    IWierzycielInstytucjaBuilderAfterRequiredSimpleData<TParentBuilder> AddRequiredSimpleData(string nazwaWierzyciela);
}
