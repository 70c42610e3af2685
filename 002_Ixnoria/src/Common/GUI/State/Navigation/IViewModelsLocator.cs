namespace Ixnoria.Common.GUI.State.Navigation
{
    using Ixnoria.Common.GUI.ViewModels.Base;

    /// <summary>
    /// Raised when the view model on display changes.
    /// </summary>
    public interface IViewModelsLocator
    {
        event DisplayedViewModelChangedEventHandler DisplayedViewModelChanged;
    }
}
