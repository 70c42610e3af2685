/*
 * Displays text that can be cut to a short part, with a button that switches between the cut and
 * the full text. Changes to the text, break mode, character limit, button mode or custom label all
 * re-run TextChanged or ShowMoreTypeChanged. TextChanged decides what is shown and whether the
 * text is long enough to need the button. ShowMoreTypeChanged sets the button label and whether
 * the mode allows a button. The button is visible only when both of these agree, and each click
 * flips the collapsed state and redraws both.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using Ixnoria.Common.GUI.Helpers;

namespace Ixnoria.Common.GUI.Controls.Basic
{
    /// <summary>
    /// Interaction logic for TextBlockControl.xaml
    /// </summary>
    public partial class TextBlockControl: UserControl
    {
        /// <summary>
        /// Chooses the button label in ShowMoreTypeChanged. UsePopup gives empty content and keeps
        /// the button hidden.
        /// </summary>
        public enum ShowMoreEnum
        {
            UsePopup,
            UseShowMoreBracket,
            UseShowMoreText,
            UseShowMoreCustomText
        }
        /// <summary>
        /// Chooses how TextChanged cuts the trimmed text while it is collapsed.
        /// </summary>
        public enum TextBreakEnum
        {
            DontBreakText,
            TextBreakOnFirstParagraph,
            TextBreakAfterNCharacters
        }

        public TextBlockControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to 60. The change callback re-runs TextChanged, so the cut moves at once, and a
        /// value of zero turns the cut off.
        /// </summary>
        public static readonly DependencyProperty TextBreakNumberOfCharsProperty = DependencyProperty.Register("TextBreakNumberOfChars", typeof(int), typeof(TextBlockControl), new FrameworkPropertyMetadata(60, OnTextBreakNumberOfCharsChanged));
        public int TextBreakNumberOfChars
        {
            get => (int)GetValue(TextBreakNumberOfCharsProperty);
            set => SetValue(TextBreakNumberOfCharsProperty, value); 
        }
        private static void OnTextBreakNumberOfCharsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var value = (int)e.NewValue;
            var container = d as TextBlockControl;
            container.TextBreakNumberOfChars = value;
            container.TextChanged(container, container.Text);
        }

        /// <summary>
        /// Used only by UseShowMoreCustomText, as the label in the expanded state. When empty, the
        /// translated "show less" text is used instead.
        /// </summary>
        public static readonly DependencyProperty ShowMoreCustomTextProperty = DependencyProperty.Register("ShowMoreCustomText", typeof(string), typeof(TextBlockControl), new FrameworkPropertyMetadata(string.Empty, OnShowMoreCustomTextChanged));
        public string ShowMoreCustomText
        {
            get => (string)GetValue(ShowMoreCustomTextProperty);
            set => SetValue(ShowMoreCustomTextProperty, value);
        } 
        private static void OnShowMoreCustomTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var value = (string)e.NewValue;
            var container = d as TextBlockControl;
            container.ShowMoreCustomText = value;
            container.ShowMoreTypeChanged(container, container.ShowMoreType);
        }

        /// <summary>
        /// Each new value goes through TextChanged, which trims it before display.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBlockControl), new FrameworkPropertyMetadata(string.Empty, OnTextChanged));
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var value = (string)e.NewValue;
            var container = d as TextBlockControl;
            container.TextChanged(container, value);
        }

        /// <summary>
        /// Defaults to DontBreakText and binds two-way by default. A change re-cuts the current
        /// text.
        /// </summary>
        public static readonly DependencyProperty TextBreakTypeProperty = DependencyProperty.Register("TextBreakType", typeof(TextBlockControl.TextBreakEnum), typeof(TextBlockControl), new FrameworkPropertyMetadata(TextBlockControl.TextBreakEnum.DontBreakText, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextBreakTypeChanged));
        public TextBlockControl.TextBreakEnum TextBreakType
        {
            get => (TextBlockControl.TextBreakEnum)GetValue(TextBreakTypeProperty);
            set => SetValue(TextBreakTypeProperty, value);
        }
        private static void OnTextBreakTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var value = (TextBlockControl.TextBreakEnum)e.NewValue;
            var container = d as TextBlockControl;
            container.TextChanged(container, container.Text);
        }

        public static readonly DependencyProperty ShowMoreTypeProperty = DependencyProperty.Register("ShowMoreType", typeof(TextBlockControl.ShowMoreEnum), typeof(TextBlockControl), new FrameworkPropertyMetadata(TextBlockControl.ShowMoreEnum.UsePopup, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnShowMoreTypeChanged));
        public TextBlockControl.ShowMoreEnum ShowMoreType
        {
            get => (TextBlockControl.ShowMoreEnum)GetValue(ShowMoreTypeProperty);
            set => SetValue(ShowMoreTypeProperty, value);
        }
        /// <summary>
        /// Relabels the button first, then re-cuts the text, so both the label and the button's
        /// need are brought up to date.
        /// </summary>
        private static void OnShowMoreTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var container = d as TextBlockControl;
            container.ShowMoreTypeChanged(container, (TextBlockControl.ShowMoreEnum)e.NewValue);
            container.TextChanged(container, container.Text);
        }

        /// <summary>
        /// A null argument falls back to the control's Text, and null text becomes empty, so the
        /// checks below never see null. Each branch sets the visible text and whether the text is
        /// long enough to need the button.
        /// </summary>
        private void TextChanged(TextBlockControl c, string text = null)
        {
            if (text == null)
                text = c?.Text;
            text = (text ?? string.Empty).Trim();

            if (c.TextBreakType == TextBreakEnum.DontBreakText)
            {
                c.VisiblePartTextBlock.Text = text;
                ShowButtonByText = false;
            }
            else if (c.TextBreakType == TextBreakEnum.TextBreakAfterNCharacters)
            {
                // A limit of zero is treated like DontBreakText.
                if (c.TextBreakNumberOfChars == 0)
                {
                    c.VisiblePartTextBlock.Text = text;
                    ShowButtonByText = false;
                }
                else if (text.Length <= c.TextBreakNumberOfChars)
                {
                    c.VisiblePartTextBlock.Text = text;
                    ShowButtonByText = false;
                }
                else
                {
                    // Example with the default limit of 60: a 75-character text that is collapsed
                    // shows its first 60 characters, trimmed, followed by "...". When expanded it
                    // shows all 75 characters, and the button stays needed in both states.
                    if (c.ShowMoreOrLess)
                        c.VisiblePartTextBlock.Text = text?.Substring(0, c.TextBreakNumberOfChars).Trim() + "...";
                    else
                        c.VisiblePartTextBlock.Text = text;
                    ShowButtonByText = true;
                }
            }
            else if (c.TextBreakType == TextBreakEnum.TextBreakOnFirstParagraph)
            {
                // Because the text was trimmed, a line break here always follows some content, so
                // the cut part is not empty.
                if (text?.Contains($"\n") == true || text?.Contains($"\r") == true)
                {
                    var indexOfEnd = text.IndexOf("\n");
                    var indexOfEnd2 = text.IndexOf("\r");
                    // Takes the earliest line break of either kind. For "Intro\r\nMore", \r is at
                    // 5 and \n is at 6, so the cut shows "Intro".
                    if (indexOfEnd == -1)
                        indexOfEnd = indexOfEnd2;
                    else if (indexOfEnd2 != -1)
                        indexOfEnd = Math.Min(indexOfEnd, indexOfEnd2);

                    if (c.ShowMoreOrLess)
                        c.VisiblePartTextBlock.Text = text.Substring(0, indexOfEnd).Trim();
                    else
                        c.VisiblePartTextBlock.Text = text;
                    ShowButtonByText = true;
                }
                else
                {
                    c.VisiblePartTextBlock.Text = text;
                    ShowButtonByText = false;
                }
            }
        }

        /// <summary>
        /// True means collapsed, and this is the starting state. Setting the property redraws the
        /// text at once.
        /// </summary>
        private bool _showMoreOrLess = true;
        private bool ShowMoreOrLess
        {
            get => _showMoreOrLess;
            set
            {
                _showMoreOrLess = value;
                TextChanged(this);
            }
        }
        /// <summary>
        /// The state is toggled before relabelling, so the label reflects the new state.
        /// </summary>
        private void ShowMoreButton_Click(object sender, RoutedEventArgs e)
        {
            ShowMoreOrLess = !ShowMoreOrLess;
            ShowMoreTypeChanged(this, ShowMoreType);
        }
        private void ShowMoreTypeChanged(TextBlockControl c, ShowMoreEnum showMoreType)
        {
            switch (showMoreType)
            {
                case ShowMoreEnum.UsePopup:
                    c.ShowMoreButton.Content = string.Empty;
                    break;
                case ShowMoreEnum.UseShowMoreBracket:
                    // Shows "[+]" when ShowMoreOrLess is true and "[-]" when it is false.
                    c.ShowMoreButton.Content = (c.ShowMoreOrLess) ? "[+]" : "[-]";
                    break;
                case ShowMoreEnum.UseShowMoreText:
                    c.ShowMoreButton.Content = ((c.ShowMoreOrLess) ? LanguageController.GetTranslation(nameof(LanguageTokens.ShowMore)) : LanguageController.GetTranslation(nameof(LanguageTokens.ShowLess)));
                    break;
                case ShowMoreEnum.UseShowMoreCustomText:
                    c.ShowMoreButton.Content = (c.ShowMoreOrLess) ? LanguageController.GetTranslation(nameof(LanguageTokens.ShowMore)) : (string.IsNullOrEmpty(c.ShowMoreCustomText) ? LanguageController.GetTranslation(nameof(LanguageTokens.ShowLess)) : c.ShowMoreCustomText);
                    break;
            }

            // The button is allowed for every mode except UsePopup.
            ShowButtonByType = ShowMoreType != ShowMoreEnum.UsePopup;
        }

        /// <summary>
        /// Starts as false, so the button stays hidden until ShowMoreTypeChanged has run at least
        /// once.
        /// </summary>
        private bool _showButtonByType;
        private bool ShowButtonByType
        {
            get => _showButtonByType;
            set
            {
                _showButtonByType = value;
                // Shown only when the mode allows a button and the text needs one. Both setters
                // recompute this, so it makes no difference which flag changes last.
                ShowMoreButton.Visibility = ShowButtonByType && ShowButtonByText ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private bool _showButtonByText;
        private bool ShowButtonByText
        {
            get => _showButtonByText;
            set
            {
                _showButtonByText = value;
                ShowMoreButton.Visibility = ShowButtonByType && ShowButtonByText ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
