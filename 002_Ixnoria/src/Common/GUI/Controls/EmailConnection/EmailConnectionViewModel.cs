/*
 * Holds the text boxes shared by the receive and send email forms and combines their valid, empty
 * and error states through virtual properties that the derived forms extend. Each derived form
 * turns the boxes into a MailConfiguration through GetMailConfiguration. When domain filters are
 * given, the constructor hooks server validation so that an address containing none of the filters
 * gets a validation error.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System.Linq;

namespace Ixnoria.Common.GUI.Controls.EmailConnection;

/// <summary>
/// Defines behavior of email connection control
/// </summary>
public abstract class EmailConnectionViewModel : ViewModelBase
{
    private string _errorMessage;

    /// <summary>
    /// Model for username textbox
    /// </summary>
    public TextBoxViewModel UsernameViewModel { get; private set; }

    /// <summary>
    /// Model for server address textbox
    /// </summary>
    public TextBoxViewModel ServerAddressViewModel { get; private set; }

    /// <summary>
    /// Model for port textbox
    /// </summary>
    public PortTextBoxViewModel? PortViewModel { get; private set; }

    /// <summary>
    /// Model for password textbox
    /// </summary>
    public PasswordTextBoxViewModel PasswordViewModel { get; private set; }

    /// <summary>
    /// Null or empty means no domain check is attached to the server box.
    /// </summary>
    internal string[]? DomainFilters { get; private set; }

    public virtual bool IsValid => ServerAddressViewModel.IsValid && PortViewModel.IsValid && UsernameViewModel.IsValid && PasswordViewModel.IsValid;
    public virtual bool IsEmpty => ServerAddressViewModel.IsEmpty && PortViewModel.IsEmpty && UsernameViewModel.IsEmpty && PasswordViewModel.IsEmpty;
    public virtual bool IsError => ServerAddressViewModel.IsError || PortViewModel.IsError || UsernameViewModel.IsError || PasswordViewModel.IsError;

    public virtual string ErrorMessage
    {
        get => _errorMessage;
        set
        {
            _errorMessage = value;
            OnPropertyChanged(nameof(ErrorMessage));
        }
    }

    public EmailConnectionViewModel(string[]? domainFilters = default)
    {

        UsernameViewModel = new();
        ServerAddressViewModel = new();
        PortViewModel = new();
        PasswordViewModel = new(false, false, false);

        DomainFilters = domainFilters;
        // The handler is attached only when at least one filter exists.
        if (DomainFilters != null && DomainFilters.Length > 0)
        {
            ServerAddressViewModel.ValidChanged += () =>
            {
                if (ServerAddressViewModel.IsValid)
                {
                    // Matching is a case-insensitive substring test. With the filter
                    // "example.com", "SMTP.Example.com" passes and "mail.other.org" does not.
                    if (!DomainFilters.Any(w => ServerAddressViewModel.Text.ToUpper().Contains(w.ToUpper())))
                    {
                        ServerAddressViewModel.ValidationError = "Dozvoljeni su samo serveri @" + string.Join("@", domainFilters);
                    }
                }
            };
        }
    }

    public abstract MailConfiguration? GetMailConfiguration();
}
