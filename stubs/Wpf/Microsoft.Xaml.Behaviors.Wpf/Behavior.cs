// Stand-in for Microsoft.Xaml.Behaviors.Wpf (not served): a behaviour attached to one element.
using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
	public abstract class Behavior<T> : DependencyObject where T : DependencyObject
	{
		public T AssociatedObject { get; private set; }

		public void Attach(DependencyObject dependencyObject)
		{
			if (AssociatedObject != null)
				throw new InvalidOperationException("The behavior is already attached.");
			AssociatedObject = (T)dependencyObject;
			OnAttached();
		}

		public void Detach()
		{
			if (AssociatedObject == null)
				return;
			OnDetaching();
			AssociatedObject = null;
		}

		protected virtual void OnAttached()
		{
		}

		protected virtual void OnDetaching()
		{
		}
	}

	/// <summary>
	/// Something a trigger runs.
	/// </summary>
	public abstract class TriggerAction : DependencyObject
	{
		public abstract void Invoke(object parameter);
	}
}
