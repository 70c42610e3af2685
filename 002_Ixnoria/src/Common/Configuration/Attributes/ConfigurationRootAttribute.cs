/*
 * Works exactly like XmlRootAttribute under another name, adding nothing.
 */
using System.Xml.Serialization;

namespace Ixnoria.Common.Configuration.Attributes;

public class ConfigurationRootAttribute : XmlRootAttribute
{
}
