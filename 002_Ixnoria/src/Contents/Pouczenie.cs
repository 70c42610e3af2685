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
    /// Wraps the complaint texts under a "Skarga" element; if the XML lacks it, Skarga stays null.
    /// </summary>
    public class Pouczenie
    {
        private Skarga skarga;

        [XmlElement(ElementName = "Skarga")]
        public Skarga Skarga { get => skarga; set => skarga = value; }

    }
}
