using System.Windows;
using System.Windows.Controls;

namespace Ixnoria.Common.GUI.Controls.Basic
{
	/// <summary>
	/// A button that, when ConfirmationText is set, runs its click only after the user confirms it.
	/// </summary>
	public class ButtonWithConfirmationControl : Button
	{
		public static readonly DependencyProperty ConfirmationTextProperty = DependencyProperty.Register(nameof(ConfirmationText), typeof(string), typeof(ButtonWithConfirmationControl), new PropertyMetadata(null));

		public string ConfirmationText
		{
			get { return (string)GetValue(ConfirmationTextProperty); }
			set { SetValue(ConfirmationTextProperty, value); }
		}

		protected override void OnClick()
		{
			if (string.IsNullOrEmpty(ConfirmationText)
				|| MessageBox.Show(ConfirmationText, (string)Content, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
				base.OnClick();
		}
	}
}
