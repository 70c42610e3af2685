/*
 * Exposes only the subscribe and unsubscribe side of a screen manager, passing each observer
 * straight through to it so that holders can watch screen changes without being able to navigate.
 */
using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;

namespace Ixnoria.Common.GUI.State.Navigation.ByAttribute;

internal class DisplayedScreenBroadcasterProxy<TScreenTypeEnum> : IDisplayedScreenBroadcaster<TScreenTypeEnum>
    where TScreenTypeEnum : Enum
{
    private readonly IDisplayedScreenManager<TScreenTypeEnum> _manager;

    public DisplayedScreenBroadcasterProxy(IDisplayedScreenManager<TScreenTypeEnum> manager)
    {
        _manager = manager;
    }

    public void Subscribe(Action<ScreenChangedEventArgs<TScreenTypeEnum>> observer)
    {
        _manager.Subscribe(observer);
    }

    public void Unsubscribe(Action<ScreenChangedEventArgs<TScreenTypeEnum>> observer)
    {
        _manager.Unsubscribe(observer);
    }
}
