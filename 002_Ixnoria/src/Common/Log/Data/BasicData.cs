/*
 * Holds descriptive fields about a running application and the machine it runs on.
 */
namespace Ixnoria.Common.Log.Data
{
    public class BasicData
    {
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public string ComputerName { get; set; }
        public string WorkingDirectory { get; set; }
    }
}
