/*
 * Mail recipients, each member carrying its address and display name in an EmailAddress attribute,
 * with values starting at 1.
 */
namespace Ixnoria.Common.Mail.Internal
{
    public enum EReceiver
    {
        [EmailAddress("overlord@mailer.example", "The Great Overlord")]
        OverlordDedicatedAddress = 1,

        [EmailAddress("support@mailer.example", "Wsparcie Techniczne")]
        WsparcieIxnoria = 2
    }
}
