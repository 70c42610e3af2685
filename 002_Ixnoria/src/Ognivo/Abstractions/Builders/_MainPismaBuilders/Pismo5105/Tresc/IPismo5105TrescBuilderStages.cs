using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Tresc;

/// <summary>
/// More debtors may follow, or the first enforcement title.
/// </summary>
public interface IPismo5105TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<out TParentBuilder> :
    IPismo5105TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
    IPismoWithTytulWykonawczyBuilder<IPismo5105TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<TParentBuilder>>
{
}

/// <summary>
/// Last stage of the letter body: Submit hands it back to the letter builder.
/// </summary>
public interface IPismo5105TrescBuilderFinalizerAfterOtherInfo<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
}
