/*
 * Defines serializable data holders that each carry two strings, written as the child elements
 * Nazwa and Art. All the classes share this shape but remain separate types, so XmlSerializer
 * treats each one as its own contract. None of them holds logic: values pass through the
 * properties to private fields unchanged.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    #region OŚWIADCZENIE O KORZYSTANIU ZE WSPARCIA NA ZASADACH POMOCY DE MINIMIS
    // 57, 58
    public class UOKSIE_57_dluznik_n
    {
        /// <summary>
        /// The backing fields stay private, so XmlSerializer ignores them and reads and writes only
        /// through the public properties below; a field that is never set stays null.
        /// </summary>
        private string nazwa;
        private string art;

        /// <summary>
        /// ElementName pins the XML tag, so renaming the property leaves the document format
        /// unchanged. A null value is left out of the output, while an empty string is written as
        /// an empty element, so the two read back differently.
        /// </summary>
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        /// <summary>
        /// Art is declared after Nazwa, which is the order in which the serializer writes the two
        /// elements.
        /// </summary>
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    /// <summary>
    /// This class has the same members and tags as the one above but is a distinct type: an object
    /// of one cannot be used where the other is expected, and each gets its own serializer mapping.
    /// </summary>
    public class UOKSIE_58_dluznik_n
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }

    }
    #endregion



    /// <summary>
    /// No constructor is declared, so XmlSerializer uses the compiler-supplied public parameterless
    /// one to create instances while reading.
    /// </summary>
    public class UOKSIE_44_1
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    /// <summary>
    /// Deserializing XML that lacks a Nazwa or Art element leaves that property null rather than
    /// empty.
    /// </summary>
    public class UOKSIE_44_2
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    /// <summary>
    /// Element names are matched case-sensitively, so input with a tag such as "nazwa" is skipped
    /// and the property keeps its null default.
    /// </summary>
    public class UOKSIE_45_1
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    public class UOKSIE_45_2
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    public class UOKSIE_45_3
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    public class UOKSIE_45_4
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    public class UOKSIE_45_5
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }



    /// <summary>
    /// The properties carry no validation; any string, including whitespace or very long text,
    /// passes straight to the field and out to XML, where the serializer escapes special
    /// characters.
    /// </summary>
    public class UOKSIE_50
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }



    public class UOKSIE_51_1_1
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    public class UOKSIE_51_1_3
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }




    public class UOKSIE_53
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }



    public class UOKSIE_54
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }




    public class UOKSIE_56
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }




    public class UOKSIE_59_1
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }
    public class UOKSIE_59_2
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }




    /// <summary>
    /// Like the other classes here, this one declares no XmlRoot, so when it is serialized on its
    /// own its root element is named UOKSIE_60.
    /// </summary>
    public class UOKSIE_60
    {
        private string nazwa;
        private string art;

        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get => nazwa; set => nazwa = value; }
        [XmlElement(ElementName = "Art")]
        public string Art { get => art; set => art = value; }
    }

}
