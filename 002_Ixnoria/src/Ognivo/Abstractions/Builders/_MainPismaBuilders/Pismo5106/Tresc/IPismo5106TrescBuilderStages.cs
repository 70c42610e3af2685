using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Tresc;

/// <summary>
/// More debtors may follow, or the first enforcement title.
/// </summary>
public interface IPismo5106TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<out TParentBuilder> :
    IPismo5106TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
    IPismoWithTytulWykonawczyBuilder<IPismo5106TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<TParentBuilder>>
{
}

/// <summary>
/// After the footer the other information may still be given before Submit.
/// </summary>
public interface IPismo5106TrescBuilderFinalizerAfterStopka<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
    IPismo5106TrescBuilderFinalizerAfterStopka<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia = null);
}
