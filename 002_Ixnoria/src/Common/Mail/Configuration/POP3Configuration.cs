/*
 * A POP3 server whose port must be one of the named POP3 values.
 */
namespace Ixnoria.Common.Mail.Configuration;

public class POP3Configuration : MailConfiguration
{
    public POP3Configuration(string server, POP3PortEnum port) : base(server, (int)port)
    {
    }
}
