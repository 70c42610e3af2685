using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

// ReSharper disable once CheckNamespace

namespace Ixnoria.Common.GUI.Controls.Basic
{
    /// <summary>
    /// Interaction logic for ButtonWithImageControl.xaml
    /// </summary>
    public partial class ButtonWithImageControl : UserControl, INotifyPropertyChanged
    {

        #region Events

        /// <summary> Method invoked on property changed  </summary>
        public new event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name; an exception thrown by any handler is
        /// swallowed so a failing listener cannot stop the caller.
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


        /// <summary>
        /// Builds the visual tree before anything else, so the named children exist when property
        /// callbacks run for values set in XAML.
        /// </summary>
        public ButtonWithImageControl()
        {
            InitializeComponent();

            // The inner Button binds Command and CommandParameter against this control, so the
            // content's data context must be the control itself rather than an inherited one.
            if (Content is FrameworkElement root) root.DataContext = this;
        }

        /// <summary>
        /// Caption shown in the label; defaults to an empty string and binds two-way unless told
        /// otherwise.
        /// </summary>
        public static readonly DependencyProperty SetButtonTextProperty =
            DependencyProperty.Register(nameof(ButtonText), typeof(string), typeof(ButtonWithImageControl),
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
        private static void OnSetButtonTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as ButtonWithImageControl;
            c.OnSetButtonTextChanged(e);
        }
        private void OnSetButtonTextChanged(DependencyPropertyChangedEventArgs e)
        {
            // Null and empty both show as an empty caption; any other value is shown through its
            // ToString text.
            InButtonLabel.Content = string.IsNullOrEmpty(e.NewValue?.ToString()) ? string.Empty : e.NewValue.ToString();
        }

        public static readonly DependencyProperty SetButtonImageProperty =
            DependencyProperty.Register(nameof(ButtonImage), typeof(ImageSource), typeof(ButtonWithImageControl),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSetButtonImageChanged));

        /// <summary>
        /// Sets the button image.
        /// </summary>
        /// <value>The image of the set button.</value>
        public ImageSource? ButtonImage
        {
            get { return (ImageSource?)GetValue(SetButtonImageProperty); }
            set { SetValue(SetButtonImageProperty, value); }
        }
        private static void OnSetButtonImageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as ButtonWithImageControl;
            c.OnSetButtonImageChanged(e);
        }
        private void OnSetButtonImageChanged(DependencyPropertyChangedEventArgs e)
        {
            // Replaces whatever icon is shown, including the active one, with the new normal icon;
            // null clears the image.
            InButtonImage.Source = (ImageSource?)e.NewValue ?? null;
        }

        public static readonly DependencyProperty SetActiveButtonImageProperty =
            DependencyProperty.Register(nameof(ActiveButtonImage), typeof(ImageSource), typeof(ButtonWithImageControl),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSetActiveButtonImageChanged));

        /// <summary>
        /// Sets the active button image.
        /// </summary>
        /// <value>The image of the set button when active.</value>
        public ImageSource? ActiveButtonImage
        {
            get { return (ImageSource?)GetValue(SetActiveButtonImageProperty); }
            set { SetValue(SetActiveButtonImageProperty, value); }
        }
        private static void OnSetActiveButtonImageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as ButtonWithImageControl;
            c.OnSetActiveButtonImageChanged(e);
        }
        private void OnSetActiveButtonImageChanged(DependencyPropertyChangedEventArgs e)
        {
            // Shows the active icon as soon as it is assigned while the button is active;
            // otherwise the normal icon stays.
            InButtonImage.Source = ButtonIsActive ? (ImageSource?)e.NewValue : ButtonImage;
        }

        /// <summary>
        /// Registered without the two-way default, unlike the other properties, so a binding on it
        /// stays one-way unless it asks otherwise.
        /// </summary>
        public static readonly DependencyProperty SetButtonCommandProperty =
            DependencyProperty.Register(nameof(ButtonCommand), typeof(ICommand), typeof(ButtonWithImageControl),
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
            var c = d as ButtonWithImageControl;
            c.OnSetButtonCommandChanged(e);
        }
        private void OnSetButtonCommandChanged(DependencyPropertyChangedEventArgs e)
        {
            // Writes the new value back as the current value, keeping any binding; an equal value
            // raises no second change, so this does not recurse.
            SetCurrentValue(SetButtonCommandProperty, e.NewValue);
        }

        public static readonly DependencyProperty SetButtonCommandParameterProperty =
            DependencyProperty.Register(nameof(ButtonCommandParameter), typeof(object), typeof(ButtonWithImageControl),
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
            var c = d as ButtonWithImageControl;
            c.OnSetButtonCommandParameterChanged(e);
        }
        private void OnSetButtonCommandParameterChanged(DependencyPropertyChangedEventArgs e)
        {
            // Writes the new value back into the same property; an equal value raises no second
            // change.
            ButtonCommandParameter = e.NewValue;
        }

        /// <summary>
        /// Active flag; true shows the active icon, false the normal one.
        /// </summary>
        public static readonly DependencyProperty ButtonIsActiveProperty =
            DependencyProperty.Register(nameof(ButtonIsActive), typeof(bool), typeof(ButtonWithImageControl),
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
            var c = d as ButtonWithImageControl;
            c.OnSetButtonIsActiveChanged(e);
        }
        private void OnSetButtonIsActiveChanged(DependencyPropertyChangedEventArgs e)
        {
            // Chooses the icon from the current image properties at the moment the flag changes,
            // so changing an image later only shows once its own callback runs.
            InButtonImage.Source = ((bool)e.NewValue) == true ? ActiveButtonImage : ButtonImage;
        }

        #endregion Members
    }
}
