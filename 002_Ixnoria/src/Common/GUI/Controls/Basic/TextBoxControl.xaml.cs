/*
 * Wraps a text box and exposes a HorizontalTextAlignment property that is forwarded to the inner
 * box's HorizontalContentAlignment. The property binds two-way by default and defaults to Center.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace Ixnoria.Common.GUI.Controls.Basic
{
	/// <summary>
	/// Interaction logic for TextBoxControl.xaml
	/// </summary>
	public partial class TextBoxControl: UserControl
    {
        public TextBoxControl()
        {
            InitializeComponent();
        }

		/// <summary>
		/// The field name differs from the registered name "HorizontalTextAlignment". Bindings use
		/// the registered name, and the getter and setter reach the value through this field.
		/// </summary>
		public static readonly DependencyProperty SetHorizontalTextAlignmentProperty = DependencyProperty.Register("HorizontalTextAlignment", typeof(HorizontalAlignment), typeof(TextBoxControl), new FrameworkPropertyMetadata(HorizontalAlignment.Center, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(OnSetHorizontalTextAlignmentChanged)));

		public HorizontalAlignment HorizontalTextAlignment
        { 
            get { return (HorizontalAlignment)GetValue(SetHorizontalTextAlignmentProperty); }
            set { SetValue(SetHorizontalTextAlignmentProperty, value); }
        }

        /// <summary>
        /// A static callback, so it forwards to the instance to reach the inner text box.
        /// </summary>
        private static void OnSetHorizontalTextAlignmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var container = d as TextBoxControl;
            container.OnHorizontalTextAlignmentChanged(e);
        }

        private void OnHorizontalTextAlignmentChanged(DependencyPropertyChangedEventArgs e)
        {
            // Any value that is not a HorizontalAlignment falls back to Center, which matches the
            // registered default.
            if (e.NewValue is HorizontalAlignment ha)
            {
                TextBoxWithErrorBorder.HorizontalContentAlignment = ha;
            }
            else
            {
                TextBoxWithErrorBorder.HorizontalContentAlignment = HorizontalAlignment.Center;
            }
        }

    }
}
