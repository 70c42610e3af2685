/*
 * Exposes the original string of a Uri as Content, with null stored as empty text.
 */
#nullable enable
using System;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.ViewModels;

public partial class WebControlViewModel : ViewModelBase
{
    private string _content;

    public string Content
    {
        // Returns empty text if the field was ever left null.
        get => _content ?? string.Empty; // zabezpieczenie na wypadek błędnego ustawienia
        private set
        {
            _content = value ?? string.Empty;
            OnPropertyChanged(nameof(Content));
        }
    }

    public WebControlViewModel(Uri? uri = null)
    {
        _content = string.Empty;
        SetContent(uri);
    }

    public void SetContent(Uri? uri)
    {
        // A null Uri leaves the current content unchanged rather than clearing it.
        if (uri is null) return;
        // OriginalString keeps the text exactly as the Uri was created from it.
        Content = uri.OriginalString;
    }
}
