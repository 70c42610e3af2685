using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Tresc;

/// <summary>
/// More creditors may follow, or the first enforcement title.
/// </summary>
public interface IPismo5109TrescBuilderAfterWierzycieleBeforeTytulyWykonawcze<out TParentBuilder> :
    IPismo5109TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>,
    IPismoWithTytulWykonawczyBuilder<IPismo5109TrescBuilderAfterTytulyWykonawczeBeforeParametryUchylenia<TParentBuilder>>
{
}

/// <summary>
/// After the footer the other information may still be given before Submit.
/// </summary>
public interface IPismo5109TrescBuilderFinalizerAfterStopka<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
    IPismo5109TrescBuilderFinalizerAfterStopka<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia = null);
}
