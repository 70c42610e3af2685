using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Tresc;

/// <summary>
/// More debtors may follow, or the first enforcement title.
/// </summary>
public interface IPismo5101TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<out TParentBuilder> :
    IPismo5101TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
    IPismoWithTytulWykonawczyBuilder<IPismo5101TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<TParentBuilder>>
{
}

/// <summary>
/// Last stage of the letter body: Submit hands it back to the letter builder.
/// </summary>
public interface IPismo5101TrescBuilderFinalizerAfterOtherInfo<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
}
