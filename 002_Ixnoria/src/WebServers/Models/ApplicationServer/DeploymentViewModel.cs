/*
 * Describes one deployment by the bailiff's first name, last name and court, plus the computer
 * name and launcher id; each value is a string that stays null until set.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class DeploymentViewModel
    {
        /// <summary>
        /// Empty constructor for serialization/deserialization purposes
        /// </summary>
        public DeploymentViewModel() { }

        public string BailiffFirstName { get; set; }
        public string BailiffLastName { get; set; }
        public string BailiffCourt { get; set; }
        public string ComputerName { get; set; }
        public string LauncherId { get; set; }
    }
}
