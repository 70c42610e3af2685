/*
 * Exposes only navigation over a screen manager: NavigateTo forwards the enum value to the manager
 * and hands back the view model it returns, so holders can switch screens but cannot subscribe to
 * changes.
 */
using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

namespace Ixnoria.Common.GUI.State.Navigation.ByAttribute;

internal class DisplayedScreenControllerProxy<TScreenTypeEnum> : IDisplayedScreenController<TScreenTypeEnum>
         where TScreenTypeEnum : Enum
{
    private readonly IDisplayedScreenManager<TScreenTypeEnum> _manager;

    public DisplayedScreenControllerProxy(IDisplayedScreenManager<TScreenTypeEnum> manager)
    {
        _manager = manager;
    }

    public IViewModelBase NavigateTo(TScreenTypeEnum screenType)
    {
        var screen = _manager.NavigateTo(screenType);
        return screen;
    }
}
