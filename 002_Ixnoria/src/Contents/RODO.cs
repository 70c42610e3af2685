using Ixnoria.Classes;
using Ixnoria.Enums;
using Ixnoria.Exceptions;
using Ixnoria.Interfaces;
using Models = Ixnoria.Models;
using System.Xml.Serialization;
using Ixnoria.Helpers;
namespace Ixnoria.Contents
{
    /// <summary>
    /// Holds the data-protection notice as the single "standard" element; an absent element leaves
    /// it null.
    /// </summary>
    public class RODO
    {
        private string standard;
        [XmlElement(ElementName = "standard")]
        public string Standard { get => standard; set => standard = value; }
    }
}
