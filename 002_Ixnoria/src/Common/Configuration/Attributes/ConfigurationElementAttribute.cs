/*
 * Works exactly like XmlElementAttribute under another name, adding nothing.
 */
using System.Xml.Serialization;

namespace Ixnoria.Common.Configuration.Attributes;

public class ConfigurationElementAttribute : XmlElementAttribute
{
}
