/*
 * A WPF user control that wraps a button with a text label and exposes its text, command, command
 * parameter and an active flag as dependency properties, so a parent view can bind them. A change
 * in a property's value reaches a static callback, which forwards it to an instance overload on
 * the owning control. For the text, that overload copies the value into the inner label. The
 * command and command parameter reach the inner button through bindings that resolve against the
 * control itself, because the constructor makes the control the data context of its content.
 * PropertyChanged is a separate notification path, raised only through CallPropertyChanged.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

// ReSharper disable once CheckNamespace

namespace Ixnoria.Common.GUI.Controls.Basic
{
    /// <summary>
    /// Interaction logic for ButtonWithoutImageControl.xaml
    /// </summary>
    public partial class ButtonWithoutImageControl : UserControl, INotifyPropertyChanged
    {

        #region Events

        /// <summary> Method invoked on property changed  </summary>
        public new event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Any exception thrown by a subscribed handler is caught and dropped, so a failing
        /// subscriber cannot break the code that raised the notification.
        /// </summary>
        protected void CallPropertyChanged(string propertyName)
        {
            try
            {
                PropertyChanged?.Invoke(this, new(propertyName));
            }
            catch
            {
                // ignore
            }
        }
        #endregion Events

        #region Members

        public ButtonWithoutImageControl()
        {
            // This must run before the data context is set and before any change callback, because
            // it builds Content and the named InButtonLabel element that those steps use.
            InitializeComponent();

            // The inner Button's command bindings resolve against this control, so the content's
            // data context has to be the control itself.
            if (Content is FrameworkElement root) root.DataContext = this;
        }

        /// <summary>
        /// The default is an empty string, and BindsTwoWayByDefault makes a binding with no
        /// explicit Mode write label text back to its source.
        /// </summary>
        public static readonly DependencyProperty SetButtonTextProperty =
            DependencyProperty.Register(nameof(ButtonText), typeof(string), typeof(ButtonWithoutImageControl),
                new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSetButtonTextChanged));

        /// <summary>
        /// Sets the text value.
        /// </summary>
        /// <value>The text of the set button.</value>
        public string ButtonText
        {
            get { return (string)GetValue(SetButtonTextProperty); }
            set { SetValue(SetButtonTextProperty, value); }
        }
        /// <summary>
        /// WPF calls this static callback on each value change and passes the owning object as d.
        /// </summary>
        private static void OnSetButtonTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as ButtonWithoutImageControl;
            c.OnSetButtonTextChanged(e);
        }
        private void OnSetButtonTextChanged(DependencyPropertyChangedEventArgs e)
        {
            // A null or empty value shows as an empty string, so a null ButtonText gives "" as
            // label content, not null; any other value is shown as its ToString() result.
            InButtonLabel.Content = string.IsNullOrEmpty(e.NewValue?.ToString()) ? string.Empty : e.NewValue.ToString();
        }

        /// <summary>
        /// No BindsTwoWayByDefault flag is given here, so a binding on ButtonCommand is one-way
        /// unless its Mode says otherwise.
        /// </summary>
        public static readonly DependencyProperty SetButtonCommandProperty =
            DependencyProperty.Register(nameof(ButtonCommand), typeof(ICommand), typeof(ButtonWithoutImageControl),
                new FrameworkPropertyMetadata(null, OnSetButtonCommandChanged));

        /// <summary>
        /// Set Button Command
        /// </summary>
        public ICommand? ButtonCommand
        {
            get { return (ICommand?)GetValue(SetButtonCommandProperty); }
            set { SetValue(SetButtonCommandProperty, value); }
        }
        private static void OnSetButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as ButtonWithoutImageControl;
            c.OnSetButtonCommandChanged(e);
        }
        private void OnSetButtonCommandChanged(DependencyPropertyChangedEventArgs e)
        {
            // SetCurrentValue stores the value without replacing an existing binding, and writing
            // back the value that was just set raises no further change.
            SetCurrentValue(SetButtonCommandProperty, e.NewValue);
        }

        /// <summary>
        /// The property is typed as object, so a value of any type can be handed to the command.
        /// </summary>
        public static readonly DependencyProperty SetButtonCommandParameterProperty =
            DependencyProperty.Register(nameof(ButtonCommandParameter), typeof(object), typeof(ButtonWithoutImageControl),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSetButtonCommandParameterChanged));

        /// <summary>
        /// Set Button Command Parameter
        /// </summary>
        public object? ButtonCommandParameter
        {
            get { return GetValue(SetButtonCommandParameterProperty); }
            set { SetValue(SetButtonCommandParameterProperty, value); }
        }
        private static void OnSetButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as ButtonWithoutImageControl;
            c.OnSetButtonCommandParameterChanged(e);
        }
        private void OnSetButtonCommandParameterChanged(DependencyPropertyChangedEventArgs e)
        {
            ButtonCommandParameter = e.NewValue;
        }

        /// <summary>
        /// The default is false, and a binding with no explicit Mode writes the active state back
        /// to its source.
        /// </summary>
        public static readonly DependencyProperty ButtonIsActiveProperty =
            DependencyProperty.Register(nameof(ButtonIsActive), typeof(bool), typeof(ButtonWithoutImageControl),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSetButtonIsActiveChanged));

        /// <summary>
        /// Set Button Active State
        /// </summary>
        public bool ButtonIsActive
        {
            get { return (bool)GetValue(ButtonIsActiveProperty); }
            set { SetValue(ButtonIsActiveProperty, value); }
        }
        private static void OnSetButtonIsActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as ButtonWithoutImageControl;
            c.OnSetButtonIsActiveChanged(e);
        }
        private void OnSetButtonIsActiveChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        #endregion Members

    }
}
