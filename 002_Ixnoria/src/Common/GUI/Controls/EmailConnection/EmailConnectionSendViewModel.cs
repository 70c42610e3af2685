/*
 * Extends the email connection form for sending mail with sender name and sender address boxes,
 * and builds SMTP settings from all fields. The validity, emptiness and error checks add the two
 * sender boxes to the base ones.
 */
using Ixnoria.Common.Configuration;
using MailSettings = Ixnoria.Common.Configuration.MailSettings;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;

namespace Ixnoria.Common.GUI.Controls.EmailConnection;

public class EmailConnectionSendViewModel : EmailConnectionViewModel
{
    private bool _isPasswordVisible;

    public TextBoxViewModel SenderNameViewModel { get; private set; }
    public EmailTextBoxViewModel SenderAddressViewModel { get; private set; }

    public override bool IsValid => base.IsValid && SenderNameViewModel.IsValid && SenderAddressViewModel.IsValid;
    public override bool IsEmpty => base.IsEmpty && SenderNameViewModel.IsEmpty && SenderAddressViewModel.IsEmpty;
    public override bool IsError => base.IsError || SenderNameViewModel.IsError || SenderAddressViewModel.IsError;

    public override MailConfiguration? GetMailConfiguration()
    {
        // Null is returned when every box is empty or any box shows an error. Otherwise the
        // configuration holds only SMTP settings, with no POP or IMAP part.
        if (IsEmpty || IsError) return null;
        MailSettings.SMTPSettings smtpSettings = new()
        {
            Server = ServerAddressViewModel.Text,
            Port = PortViewModel.Text,
            SenderAddress = SenderAddressViewModel.Text,
            SenderName = SenderNameViewModel.Text,
            Username = UsernameViewModel.Text,
            Password = PasswordViewModel.Text,
        };
        return new MailConfiguration()
        {
            SMTPSettings = smtpSettings
        };
    }

    public bool IsPasswordVisible
    {
        get => _isPasswordVisible;
        set
        {
            _isPasswordVisible = value;
            OnPropertyChanged(nameof(IsPasswordVisible));
        }
    }

    public EmailConnectionSendViewModel(string[]? domainFilters = default, bool isPasswordVisible = true) : base(domainFilters)
    {
        _isPasswordVisible = true;
        IsPasswordVisible = isPasswordVisible;
        // The base constructor has already created PortViewModel, so its hint can be set here.
        PortViewModel.HintText = "587";
        SenderNameViewModel = new();
        SenderAddressViewModel = new();
    }
}
