/*
 * An immutable pair of a mail address and the display name shown with it.
 */
namespace Ixnoria.Common.Mail.Internal
{
    public class EmailData
    {
        private readonly string _email;
        private readonly string _name;

        public EmailData(string email, string name)
        {
            _email = email;
            _name = name;
        }

        public string Email => _email;

        public string Name => _name;
    }
}
