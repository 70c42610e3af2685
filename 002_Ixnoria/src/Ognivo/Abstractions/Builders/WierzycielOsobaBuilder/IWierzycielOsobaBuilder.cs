/*
 * Two-stage builder for a creditor person. Names are required first. The returned stage adds
 * optional addresses and also inherits the first stage, so AddRequiredData can be called again.
 */
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using System.Collections.Generic;


namespace Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;

public interface IWierzycielOsobaBuilderAfterRequiredData<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>,
    IWierzycielOsobaBuilder<TParentBuilder>
{
    IAdresPolskiBuilder<IWierzycielOsobaBuilderAfterRequiredData<TParentBuilder>> AddOptionalAdresPolski();

    IAdresInnyBuilder<IWierzycielOsobaBuilderAfterRequiredData<TParentBuilder>> AddOptionalAdresInny();
}

public interface IWierzycielOsobaBuilder<out TParentBuilder>
{
    /// <summary>
    /// First names come as a sequence; the surname comes as a single string.
    /// </summary>
    IWierzycielOsobaBuilderAfterRequiredData<TParentBuilder> AddRequiredData(IEnumerable<string> imieWierzyciela, string nazwiskoWierzyciela);
}
