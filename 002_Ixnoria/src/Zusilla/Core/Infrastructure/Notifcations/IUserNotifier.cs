using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.Infrastructure.Notifcations
{
    /// <summary>
    /// Service for sending notifications.
    /// </summary>
    public interface IUserNotifier
    {
        /// <summary>
        /// Notifies user with simple info message
        /// </summary>
        /// <param name="header">header of the message box</param>
        /// <param name="message">The message to display</param>
        Task NotifyInfoAsync(string header, string message);

        /// <summary>
        /// Notifies user with simple error message
        /// </summary>
        /// <param name="header">header of the message box</param>
        /// <param name="message">The message to display</param>
        Task NotifyErrorAsync(string header, string message);
    }
}
