/*
 * A directory and file name pair read from XML configuration; both default to empty strings rather
 * than null when their element is absent.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration;

[Serializable]
public class ApplicationPath
{
    [XmlElement(ElementName = "Directory")]
    public string Directory { get; set; } = "";

    [XmlElement(ElementName = "FileName")]
    public string Filename { get; set; } = "";
}
