/*
 * Lets listeners learn through DisplayedViewModelChanged when the displayed view model changes.
 */
namespace Ixnoria.Common.GUI.State.Navigation
{
    public interface IViewModelsLocator
    {
        event DisplayedViewModelChangedEventHandler DisplayedViewModelChanged;
    }
}
