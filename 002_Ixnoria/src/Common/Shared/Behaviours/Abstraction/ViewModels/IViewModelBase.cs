using System;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

/// <summary>
/// A screen the navigator can show; it is disposed when navigated away from.
/// </summary>
public interface IViewModelBase : IDisposable
{
}
