/*
 * Holds one organization setting as a name and value pair, both strings.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class OrganizationSettingViewModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
