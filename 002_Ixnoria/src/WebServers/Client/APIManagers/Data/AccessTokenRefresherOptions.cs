/*
 * Token refresh settings: inactive by default, two-hour interval (7,200,000 ms).
 */
namespace Ixnoria.WebServers.Client.APIManagers.Data
{
    public class AccessTokenRefresherOptions
    {
        public int IntervalMiliseconds { get; set; } = 7200000;

        public bool IsActive { get; set; } = false;
    }
}
