/*
 * Extends the email connection form for receiving mail, with flags choosing IMAP or POP3 and a
 * flag for showing the password. GetMailConfiguration turns the shared text boxes into IMAP or
 * POP3 settings according to those flags. The constructor starts with IMAP selected and then
 * applies the POP3 option.
 */
using Ixnoria.Common.Configuration;
using MailSettings = Ixnoria.Common.Configuration.MailSettings;

namespace Ixnoria.Common.GUI.Controls.EmailConnection;

public class EmailConnectionReceiveViewModel : EmailConnectionViewModel
{
    private bool _usePOP;
    private bool _isPOP;
    private bool _isIMAP;
    private bool _isPasswordVisible;

    /// <summary>
    /// Records only whether POP3 is offered and never sets the POP3 flag itself. Clearing it writes
    /// the IMAP field directly, which leaves the port hint unchanged, and then raises change for
    /// IsIMAPProvider.
    /// </summary>
    public bool UsePOP3Provider 
    { 
        get => _usePOP;
        set
        {
            _usePOP = value;
            if (!value) _isIMAP = true;
            OnPropertyChanged(nameof(IsIMAPProvider));
        }
    }

    public bool IsPOP3Provider 
    { 
        get => _isPOP;
        set
        {
            _isPOP = value;
            OnPropertyChanged(nameof(UsePOP3Provider));
            if (value) PortViewModel.HintText = "110";
        }
    }

    public bool IsIMAPProvider 
    { 
        get => _isIMAP;
        set
        {
            _isIMAP = value;
            OnPropertyChanged(nameof(UsePOP3Provider));
            if (value) PortViewModel.HintText = "143";
        }
    }

    public override MailConfiguration? GetMailConfiguration()
    {
        // Only IsEmpty and IsError gate the result, so null means nothing was entered or some box
        // shows an error.
        if (IsEmpty || IsError) return null;
        MailSettings.IMAPSettings? imapSettings = null;
        MailSettings.POPSettings? popSettings = null;
        // The two provider flags are independent. If both are true, the configuration carries both
        // POP and IMAP settings built from the same text boxes.
        if (IsPOP3Provider)
        {
            popSettings = new()
            {
                Server = ServerAddressViewModel.Text,
                Port = PortViewModel.Text,
                Username = UsernameViewModel.Text,
                Password = PasswordViewModel.Text,
            };
        }
        if (IsIMAPProvider)
        {
            imapSettings = new()
            {
                Server = ServerAddressViewModel.Text,
                Port = PortViewModel.Text,
                Username = UsernameViewModel.Text,
                Password = PasswordViewModel.Text,
                SentFolder = ""
            };
        }
        return new MailConfiguration()
        {
            POPSettings = popSettings,
            ImapSettings = imapSettings
        };
    }

    public bool IsPasswordVisible { get => _isPasswordVisible; set
        {
            _isPasswordVisible = value;
            OnPropertyChanged(nameof(IsPasswordVisible));
        }
    }

    public EmailConnectionReceiveViewModel(string[]? domainFilters = default, bool usePop3 = false, bool isPasswordVisible = true) : base(domainFilters)
    {
        _isPasswordVisible = true;
        IsPasswordVisible = isPasswordVisible;
        // IMAP is selected first, which sets its port hint; a false usePop3 then keeps IMAP
        // selected.
        IsIMAPProvider = true;
        UsePOP3Provider = usePop3;
    }
}
