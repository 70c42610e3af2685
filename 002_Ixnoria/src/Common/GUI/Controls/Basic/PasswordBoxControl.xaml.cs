/*
 * Wraps a password box whose key handler shows a reusable tooltip whenever Caps Lock is toggled on
 * and removes it otherwise. The tooltip is built once in the constructor, with translated text,
 * and placed below the box.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Ixnoria.Common.GUI.Helpers;

namespace Ixnoria.Common.GUI.Controls.Basic
{
    /// <summary>
    /// Interaction logic for PasswordBoxControl.xaml
    /// </summary>
    public partial class PasswordBoxControl : UserControl
    {
        private ToolTip _tt;

        public PasswordBoxControl()
        {
            InitializeComponent();
            _tt = new ToolTip
            {
                Content = LanguageController.GetTranslation(nameof(LanguageTokens.TooltipForCtrlVShortcut)),
                Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom
            };
        }
        private void PasswordBoxWithErrorBorder_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyStates is a set of flags and Down may be set as well, so Toggled is masked out
            // before comparing. The state is read again on each key press, so the tooltip only
            // changes after a key goes down.
            var capitalLock = (Keyboard.GetKeyStates(Key.CapsLock) & KeyStates.Toggled) == KeyStates.Toggled;
            if (capitalLock)
            {
                _tt.PlacementTarget = sender as UIElement;
                _tt.IsOpen = true;
                ToolTip = _tt;
            }
            else
            {
                _tt.IsOpen = false;
                ToolTip = null;
            }
        }
    }
}
