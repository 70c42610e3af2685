/*
 * Describes one switch of the displayed view model, holding the outgoing and incoming instances
 * along with their types, and lets a view model ask whether it is the one just shown.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using System;

namespace Ixnoria.Common.GUI.State.Navigation;

public class DisplayedViewModelChangedEventArgs
{
    private readonly Type _previouslyDisplayedType;
    private readonly Type _freshlyDisplayedType;

    public DisplayedViewModelChangedEventArgs(
        IViewModelBase previouslyDisplayed,
        Type previouslyDisplayedType,
        IViewModelBase freshlyDisplayed,
        Type freshlyDisplayedType)
    {
        PreviouslyDisplayedVM = previouslyDisplayed;
        _previouslyDisplayedType = previouslyDisplayedType;
        FreshlyDisplayedVM = freshlyDisplayed;
        _freshlyDisplayedType = freshlyDisplayedType;
    }

    public IViewModelBase PreviouslyDisplayedVM { get; }
    public Type PreviouslyDisplayedType => _previouslyDisplayedType;

    public IViewModelBase FreshlyDisplayedVM { get; }
    public Type FreshlyDisplayedType => _freshlyDisplayedType;

    public bool IsFreshlyDisplayed(IViewModelBase vm)
    {
        if (vm == null)
            return false;
        // True only for the new instance when it differs from the old one; switching to the same
        // instance again gives false, as does null.
        return vm.Equals(FreshlyDisplayedVM) && !vm.Equals(PreviouslyDisplayedVM);
    }
}
