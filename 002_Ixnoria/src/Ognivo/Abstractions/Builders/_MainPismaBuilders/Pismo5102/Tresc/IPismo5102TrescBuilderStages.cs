using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Tresc;

/// <summary>
/// More debtors may follow, or the first enforcement title.
/// </summary>
public interface IPismo5102TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<out TParentBuilder> :
    IPismo5102TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
    IPismoWithTytulWykonawczyBuilder<IPismo5102TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<TParentBuilder>>
{
}

/// <summary>
/// After the footer the other information may still be given before Submit.
/// </summary>
public interface IPismo5102TrescBuilderFinalizerAfterStopka<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
    IPismo5102TrescBuilderFinalizerAfterStopka<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia = null);
}
