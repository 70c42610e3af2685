namespace Ixnoria.Common.GUI.State.Navigation;

/// <summary>
/// Handles a change of the view model on display.
/// </summary>
public delegate void DisplayedViewModelChangedEventHandler(object sender, DisplayedViewModelChangedEventArgs e);
