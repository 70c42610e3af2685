using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

namespace Ixnoria.Common.GUI.ViewModels.Factory;

/// <summary>
/// Builds the view model of a screen named by an enum value.
/// </summary>
public interface IViewModelFactory<T> where T : Enum
{
    IViewModelBase CreateViewModel(T viewType);
}
