/*
 * Declares plain classes for XmlSerializer to map to and from XML. Zarzadzenie holds four child
 * objects, and each child holds only string elements. Each property's XmlElement attribute fixes
 * its exact, case-sensitive tag, so the XML tag can differ from the C# name. Elements missing from
 * the input leave their properties null, and null properties are left out when writing.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class Nazwa_czynnosci_Z
    {
        [XmlElement(ElementName = "zwrot_tytulu_wykonawczego")]
        public string Zwrot_tytulu_wykonawczego { get; set; }
        [XmlElement(ElementName = "zwrot_tytulu_wykonawczego_skrot")]
        public string Zwrot_tytulu_wykonawczego_skrot { get; set; }
        [XmlElement(ElementName = "przekazanie_akt_sprawy")]
        public string Przekazanie_akt_sprawy { get; set; }
        [XmlElement(ElementName = "przekazanie_akt_sprawy_skrot")]
        public string Przekazanie_akt_sprawy_skrot { get; set; }
    }

    public class Sentencja_Z
    {
        [XmlElement(ElementName = "zwrot_tytulu_wykonawczego_Sentencja_tytul_epu_zwrocic")]
        public string Zwrot_tytulu_wykonawczego_Sentencja_tytul_epu_zwrocic { get; set; }
        [XmlElement(ElementName = "zwrot_tytulu_wykonawczego_Sentencja_tytul_zwrocic")]
        public string Zwrot_tytulu_wykonawczego_Sentencja_tytul_zwrocic { get; set; }
        [XmlElement(ElementName = "przekazanie_akt_sprawy_Sentencja_przekazana")]
        public string Przekazanie_akt_sprawy_Sentencja_przekazana { get; set; }
    }

    public class Uzasadnienie_faktyczne_z
    {
        /// <summary>
        /// The tag zwrot_tytulu_wykonawczego is also used in Nazwa_czynnosci_Z and
        /// Uzasadnienie_prawne_z; element names only need to be unique within one parent type, so
        /// these do not clash.
        /// </summary>
        [XmlElement(ElementName = "zwrot_tytulu_wykonawczego")]
        public string Zwrot_tytulu_wykonawczego { get; set; }
        [XmlElement(ElementName = "przekazanie_akt_sprawy_do_komornika")]
        public string Przekazanie_akt_sprawy_do_komornika { get; set; }
    }

    public class Uzasadnienie_prawne_z
    {
        [XmlElement(ElementName = "zwrot_tytulu_wykonawczego")]
        public string Zwrot_tytulu_wykonawczego { get; set; }
        [XmlElement(ElementName = "przekazanie_akt_sprawy")]
        public string Przekazanie_akt_sprawy { get; set; }
    }
    /// <summary>
    /// With no XmlRoot attribute, this class is written as a root element named Zarzadzenie.
    /// </summary>
    public class Zarzadzenie
    {
        [XmlElement(ElementName = "Nazwa_czynnosci_Z")]
        public Nazwa_czynnosci_Z Nazwa_czynnosci_Z { get; set; }
        [XmlElement(ElementName = "Sentencja_Z")]
        public Sentencja_Z Sentencja_Z { get; set; }
        /// <summary>
        /// The tag is lower-case here, so input with Uzasadnienie_faktyczne_z leaves this property
        /// null.
        /// </summary>
        [XmlElement(ElementName = "uzasadnienie_faktyczne_z")]
        public Uzasadnienie_faktyczne_z Uzasadnienie_faktyczne_z { get; set; }
        [XmlElement(ElementName = "uzasadnienie_prawne_z")]
        public Uzasadnienie_prawne_z Uzasadnienie_prawne_z { get; set; }
    }
}
