using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

namespace Ixnoria.Common.GUI.State.Navigation.ByAttribute;

/// <summary>
/// Tells its subscribers which screen was navigated to.
/// </summary>
public interface IDisplayedScreenBroadcaster<TScreenTypeEnum> : IBroadcaster<ScreenChangedEventArgs<TScreenTypeEnum>>
    where TScreenTypeEnum : Enum
{
}

/// <summary>
/// Navigates to the screen labelled with the given enum member.
/// </summary>
public interface IDisplayedScreenController<TScreenTypeEnum>
    where TScreenTypeEnum : Enum
{
    IViewModelBase NavigateTo(TScreenTypeEnum screenType);
}

/// <summary>
/// Navigates and broadcasts; its proxies hand out one side each.
/// </summary>
public interface IDisplayedScreenManager<TScreenTypeEnum> : IDisplayedScreenBroadcaster<TScreenTypeEnum>, IDisplayedScreenController<TScreenTypeEnum>
    where TScreenTypeEnum : Enum
{
}
