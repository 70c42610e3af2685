/*
 * Holds a single flag marking the database version as insufficient.
 */
namespace Ixnoria.Launcher.Models
{
    public class DatabaseParams
    {
        private bool _insufficientVersion;

        public bool InsufficientVersion { get => _insufficientVersion; set => _insufficientVersion = value; }
    }
}
