namespace Ixnoria.Common.GUI.State.Navigation
{
    using System;
    using global::Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

    /// <summary>
    /// Holds the navigator state and raises event calls hte state changes.
    /// </summary>
    public interface INavigator
    {
        /// <summary>
        /// Occurs when the current view model was changed.
        /// </summary>
        event Action StateChanged;

        /// <summary>
        /// The view model on display; setting it disposes the previous one.
        /// </summary>
        IViewModelBase CurrentViewModel { get; set; }

        /// <summary>
        /// Shows the view model and keeps the previous one alive.
        /// </summary>
        void SetViewModelWithoutDispose(IViewModelBase viewModelBase);
    }
}
