// Stand-in for Microsoft.Xaml.Behaviors.Wpf (not served): runs its actions when Key with
// Modifiers is pressed on the element it is attached to.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Microsoft.Xaml.Behaviors.Input
{
	public class KeyTrigger : DependencyObject
	{
		public Key Key { get; set; }

		public ModifierKeys Modifiers { get; set; }

		public List<TriggerAction> Actions { get; } = new List<TriggerAction>();

		public UIElement AssociatedObject { get; private set; }

		public void Attach(DependencyObject dependencyObject)
		{
			AssociatedObject = (UIElement)dependencyObject;
			// This stub listens only for KeyDown; the library's KeyTrigger also has a FiredOn
			// setting that can choose KeyUp.
			AssociatedObject.KeyDown += OnKeyDown;
		}

		public void Detach()
		{
			if (AssociatedObject == null)
				return;
			OnDetaching();
			AssociatedObject.KeyDown -= OnKeyDown;
			AssociatedObject = null;
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key && Keyboard.Modifiers == Modifiers)
				OnEvent(e);
		}

		protected virtual void OnEvent(EventArgs eventArgs)
		{
			foreach (var action in Actions)
				action.Invoke(eventArgs);
		}

		protected virtual void OnDetaching()
		{
		}
	}
}
