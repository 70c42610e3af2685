/*
 * Backs a panel made of a content area, an optional button and an optional check box. Callers fill
 * it through the Set methods: text that parses as an absolute URI goes to a web control, other
 * text to a text box, and the two visibility flags feed the combined AnyVisible flag. Clicking
 * runs the async command, which awaits the subscribed ButtonClicked handlers, while each IsChecked
 * assignment is passed on through CheckedChanged.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.GUI.Controls.ViewModels;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.Constants;

namespace Ixnoria.Launcher.GUI.Controls.AdvertisementContent;

public partial class AdvertisementContentViewModel :
    ViewModelBase
{
    /// <summary>
    /// Backing delegate for ButtonClicked; the custom accessors below decide how handlers are
    /// added.
    /// </summary>
    private event Func<AdvertisementContentViewModel, Task> _buttonClicked;
    private ViewModelBase _contentViewModel;
    private bool _isChecked;
    private string _buttonContent;
    private string _checkBoxContent;
    private bool _buttonVisible;
    private bool _checkBoxVisible;

    public event Func<AdvertisementContentViewModel, Task> ButtonClicked
    {
        add
        {
            // Removing before adding keeps a handler registered once: subscribing the same method
            // twice still gives one call per click.
            _buttonClicked -= value;
            _buttonClicked += value;
        }
        remove
        {
            _buttonClicked -= value;
        }
    }

    public event Action<bool> CheckedChanged;
    
    public WebControlViewModel WebControlViewModel { get; private set; }
    public TextBoxViewModel TextBoxViewModel { get; private set; }
    
    public ViewModelBase ContentViewModel
    {
        get => _contentViewModel;
        private set
        {
            _contentViewModel = value;
            OnPropertyChanged(nameof(ContentViewModel));
        }
    }

    public CommandAsync ButtonClickedCommand { get; }

    public bool IsChecked
    {
        get => _isChecked;
        set
        {
            _isChecked = value;
            OnPropertyChanged(nameof(IsChecked));

            // Raised after the binding notification on every assignment, even when the value is
            // unchanged.
            CheckedChanged?.Invoke(value);
        }
    }
    
    /// <summary>
    /// True when either control is shown; both visibility setters raise its notification.
    /// </summary>
    public bool AnyVisible => _buttonVisible || _checkBoxVisible;
    
    public string ButtonContent
    {
        get => _buttonContent;
        set
        {
            _buttonContent = value;
            OnPropertyChanged(nameof(ButtonContent));
        }
    }

    public string CheckBoxContent
    {
        get => _checkBoxContent;
        set
        {
            _checkBoxContent = value;
            OnPropertyChanged(nameof(CheckBoxContent));
        }
    }

    public bool ButtonVisible
    {
        get => _buttonVisible;
        set
        {
            _buttonVisible = value;
            OnPropertyChanged(nameof(ButtonVisible));
            OnPropertyChanged(nameof(AnyVisible));
        }
    }

    public bool CheckBoxVisible
    {
        get => _checkBoxVisible;
        set
        {
            _checkBoxVisible = value;
            OnPropertyChanged(nameof(CheckBoxVisible));
            OnPropertyChanged(nameof(AnyVisible));
        }
    }

    public AdvertisementContentViewModel()
    {
        // ContentViewModel stays null until SetContent receives non-blank text.
        WebControlViewModel = new WebControlViewModel();
        ButtonClickedCommand = new CommandAsync(ButtonClickedAction, CanExecuteButtonClickedAction);
    }

    public void SetContent(string content)
    {
        // Null, empty or whitespace input leaves the current content in place.
        if (string.IsNullOrWhiteSpace(content)) return;
        
        // Text with a scheme that parses as an absolute URI, such as an http address, opens in a
        // web control; a plain sentence fails the parse and falls through to a text box.
        if (Uri.TryCreate(content, UriKind.Absolute, out var uri))
        {
            ContentViewModel = new WebControlViewModel(uri);
            return;
        }

        ContentViewModel = new TextBoxViewModel()
        {
            Text = content,
        };
    }

    public void SetButtonContent(string? content = null, bool isVisible = false)
    {
        // Called with no arguments, this hides the button and leaves its caption null.
        ButtonVisible = isVisible;
        ButtonContent = content;
    }

    public void SetCheckBoxContent(string? checkBoxContent = null)
    {
        // Non-blank text shows the check box; otherwise it is hidden and its caption cleared to an
        // empty string.
        if (!string.IsNullOrWhiteSpace(checkBoxContent))
        {
            CheckBoxVisible = true;
            CheckBoxContent = checkBoxContent;
            return;
        }

        CheckBoxVisible = false;
        CheckBoxContent = string.Empty;
    }
    
    private async Task ButtonClickedAction()
    {
        // Exceptions thrown by the handlers are caught here and never reach the command.
        try
        {
            // With several handlers the multicast call returns only the last handler's task, so
            // only that one is awaited; with none, a completed task stands in.
            await (_buttonClicked?.Invoke(this) ?? Task.CompletedTask);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The button command is always enabled.
    /// </summary>
    private bool CanExecuteButtonClickedAction() => true;
}
