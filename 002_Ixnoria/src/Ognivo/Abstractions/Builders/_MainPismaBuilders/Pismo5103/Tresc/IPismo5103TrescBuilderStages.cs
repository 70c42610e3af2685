using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5103.Tresc;

/// <summary>
/// More debtors may follow, or the first enforcement title.
/// </summary>
public interface IPismo5103TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<out TParentBuilder> :
    IPismo5103TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
    IPismoWithTytulWykonawczyBuilder<IPismo5103TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<TParentBuilder>>
{
}

/// <summary>
/// Last stage of the letter body: Submit hands it back to the letter builder.
/// </summary>
public interface IPismo5103TrescBuilderFinalizerAfterOtherInfo<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
}
