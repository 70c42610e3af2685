/*
 * Configuration holding the PismaIxnoriaPath setting, mapped to an XML element of the same name.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration;

[Serializable]
public class CommonConfiguration : IConfiguration, ICloneable
{
    [XmlElement(ElementName = "PismaIxnoriaPath")]
    public string PismaIxnoriaPath { get; set; }

    /// <summary>
    /// A shallow copy is enough, since the only member is an immutable string.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }
}
