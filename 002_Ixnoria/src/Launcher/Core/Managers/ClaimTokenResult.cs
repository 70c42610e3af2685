/*
 * Holds the outcome of a token claim as a success flag, the token and an optional web server
 * error, set by the constructor and changeable afterwards.
 */
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.Launcher.Core.Managers
{
    public class ClaimTokenResult
    {
        public bool IsSuccessfull { get; set; }
        public Token Token { get; set; }
        public WebServerError ErrorType { get; set; }

        /// <summary>
        /// The error defaults to null, and nothing here checks that the flag, token and error agree
        /// with each other.
        /// </summary>
        public ClaimTokenResult(bool isSuccessfull, Token token, WebServerError errorType = null)
        {
            IsSuccessfull = isSuccessfull;
            Token = token;
            ErrorType = errorType;
        }
    }
}
