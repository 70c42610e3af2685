namespace Ixnoria.Common.Shared.Behaviours.ViewModels
{
	/// <summary>
	/// Builds a new view model of the given type each time it is called.
	/// </summary>
	public delegate TViewModel CreateViewModel<TViewModel>() where TViewModel : ViewModelBase;
}
