using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Tresc;

/// <summary>
/// More debtors may follow, or the first enforcement title.
/// </summary>
public interface IPismo5104TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<out TParentBuilder> :
    IPismo5104TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
    IPismoWithTytulWykonawczyBuilder<IPismo5104TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<TParentBuilder>>
{
}

/// <summary>
/// After the footer the other information may still be given before Submit.
/// </summary>
public interface IPismo5104TrescBuilderFinalizerAfterStopka<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
    IPismo5104TrescBuilderFinalizerAfterStopka<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia = null);
}
