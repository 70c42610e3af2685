namespace Ixnoria.Common.GUI.State.Navigation
{
    using System;

    /// <summary>
    /// Holds the navigator state and raises event calls hte state changes.
    /// </summary>
    public interface INavigator
    {
        /// <summary>
        /// Occurs when the current view model was changed.
        /// </summary>
        event Action StateChanged;
    }
}
