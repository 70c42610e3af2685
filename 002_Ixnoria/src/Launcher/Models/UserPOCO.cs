/*
 * Username and password pair, both mutable and set together by the constructor.
 */
namespace Ixnoria.Launcher.Models
{
    public class UserPOCO
    {
        private string _username;
        private string _password;

        public string Username { get => _username; set => _username = value; }
        public string Password { get => _password; set => _password = value; }

        public UserPOCO(string username, string password)
        {
            Username = username;
            Password = password;
        }
    }
}
