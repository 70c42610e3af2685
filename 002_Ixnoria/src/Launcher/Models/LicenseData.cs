/*
 * Records whether a license for the named application is available; the constructor just stores
 * both values.
 */
namespace Ixnoria.Launcher.Models
{
    public class LicenseData
    {
        private string _applicationName;
        private bool _isAvailable;

        public string ApplicationName { get => _applicationName; set => _applicationName = value; }
        public bool IsAvailable { get => _isAvailable; set => _isAvailable = value; }

        public LicenseData(string applicationName, bool isAvailable)
        {
            string name = applicationName;
            ApplicationName = name;
            bool available = isAvailable;
            IsAvailable = available;
        }
    }
}
