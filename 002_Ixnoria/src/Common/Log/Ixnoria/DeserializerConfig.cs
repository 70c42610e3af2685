/*
 * Describes settings read through XmlSerializer. It holds a choice of report file location with an
 * explicit path string, a choice of default output directory with its own explicit path string,
 * and a flag allowing decryption regardless of file extension.
 */
using System.Xml.Serialization;

namespace Ixnoria.Common.Log.Ixnoria
{
    public class DeserializerConfig
    {
        /// <summary>
        /// The XmlElement names, not the property names, must match the elements in the XML.
        /// XmlSerializer reads and writes enum values by member name, so renaming an enum member
        /// also changes the text it accepts.
        /// </summary>
        [XmlElement(ElementName = "Lokalizacja_zapisu_pliku_raportu")]
        public EWhereToPutReportFile WhereToPutReportFile { get; set; }

        [XmlElement(ElementName = "Jawna_ścieżka_zapisu_pliku_raportu")]
        public string WhereToPutReportFileExplicit { get; set; }

        [XmlElement(ElementName = "Domyślna_lokalizacja_zapisu_odszyfrowanych")]
        public EOutputDirectoryDefaultLocation OutputDirectoryDefaultLocation { get; set; }

        [XmlElement(ElementName = "Jawna_domyślna_lokalizacja_zapisu_odszyfrowanych")]
        public string OutputDirectoryDefaultLocationExplicit { get; set; }

        [XmlElement(ElementName = "Zezwalaj_na_odszyfrowywanie_plików_o_dowolnym_rozszerzeniu")]
        public bool AllowDecryptionOfAnyFile { get; set; }

        public enum EOutputDirectoryDefaultLocation
        {
            MyDocumentsCurrentUser = 0,
            ExplicitPath = 1,
            DecryptedFileDirectory = 2,
        }

        public enum EWhereToPutReportFile
        {
            InputPath = 0,
            OutputPath = 1,
            ExplicitPath = 2,
        }
    }
}
