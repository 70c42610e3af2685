/*
 * Groups POP, SMTP and IMAP settings as nested XML elements; the parameterless constructor fills
 * each with a fresh default object, while the other constructor keeps the given references, nulls
 * included.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Configuration.MailSettings;

namespace Ixnoria.Common.Configuration;

[Serializable]
public class MailConfiguration : IConfiguration, ICloneable
{
    [XmlElement(ElementName = "POPSettings")]
    public POPSettings POPSettings { get; set; }

    [XmlElement(ElementName = "SMTPSettings")]
    public SMTPSettings SMTPSettings { get; set; }

    [XmlElement(ElementName = "IMAPSettings")]
    public IMAPSettings ImapSettings { get; set; }

    public MailConfiguration()
    {
        POPSettings = new POPSettings();
        SMTPSettings = new SMTPSettings();
        ImapSettings = new IMAPSettings();
    }

    public MailConfiguration(POPSettings popSettings, SMTPSettings smtpSettings, IMAPSettings imapSettings)
    {
        POPSettings = popSettings;
        SMTPSettings = smtpSettings;
        ImapSettings = imapSettings;
    }

    /// <summary>
    /// MemberwiseClone alone would share the nested settings objects, so each is replaced with its
    /// own clone; a null section stays null, as does one whose Clone result is not of the expected
    /// type.
    /// </summary>
    public object Clone()
    {
        var copy = (MailConfiguration)MemberwiseClone();
        copy.POPSettings = POPSettings?.Clone() as POPSettings;
        copy.SMTPSettings = SMTPSettings?.Clone() as SMTPSettings;
        copy.ImapSettings = ImapSettings?.Clone() as IMAPSettings;

        return copy;
    }
}
