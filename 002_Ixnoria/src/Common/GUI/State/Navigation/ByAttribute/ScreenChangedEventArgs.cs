/*
 * Carries the result of one navigation to observers: the screen enum value that was asked for and
 * the view model instance the service provider returned for it, both fixed at construction.
 */
using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

namespace Ixnoria.Common.GUI.State.Navigation.ByAttribute;

public class ScreenChangedEventArgs<TScreenTypeEnum> : EventArgs
    where TScreenTypeEnum : Enum
{
    private readonly TScreenTypeEnum _newScreenType;

    public ScreenChangedEventArgs(TScreenTypeEnum newScreenType, IViewModelBase newScreenInstance)
    {
        _newScreenType = newScreenType;
        NewScreenInstance = newScreenInstance;
    }

    public TScreenTypeEnum NewScreenType => _newScreenType;
    public IViewModelBase NewScreenInstance { get; }
}
