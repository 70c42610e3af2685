/*
 * Holds the archive path, serialized as the ArchivePath XML element.
 */
using System;
using System.Xml.Serialization;

namespace Ixnoria.Zusilla.Models.Settings;

[Serializable]
public class LocalSettings : ILocalSettings
{
    [XmlElement(ElementName = "ArchivePath")]
    public string ArchivePath { get; set; }
}
