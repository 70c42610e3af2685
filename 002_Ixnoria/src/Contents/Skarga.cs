/*
 * Binds five text elements to strings for XmlSerializer; Pouczenie reads this type from its Skarga
 * element. The element names start with capitals and differ in case from the private fields.
 * Because matching is case-sensitive, each ElementName must stay exactly as written, and absent
 * elements leave their properties null.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class Skarga
    {
        private string skarga_UKS_first_line;
        private string skarga_UKK_first_line;
        private string skarga_ALL;
        private string vAT_s_UOKSIE;
        private string brak_skargi_sentencja_przekazana;

        [XmlElement(ElementName = "Skarga_UKS_first_line")]
        public string Skarga_UKS_first_line { get => skarga_UKS_first_line; set => skarga_UKS_first_line = value; }
        [XmlElement(ElementName = "Skarga_UKK_first_line")]
        public string Skarga_UKK_first_line { get => skarga_UKK_first_line; set => skarga_UKK_first_line = value; }
        [XmlElement(ElementName = "Skarga_ALL")]
        public string Skarga_ALL { get => skarga_ALL; set => skarga_ALL = value; }
        [XmlElement(ElementName = "VAT_s_UOKSIE")]
        public string VAT_s_UOKSIE { get => vAT_s_UOKSIE; set => vAT_s_UOKSIE = value; }
        [XmlElement(ElementName = "Brak_skargi_sentencja_przekazana")]
        public string Brak_skargi_sentencja_przekazana { get => brak_skargi_sentencja_przekazana; set => brak_skargi_sentencja_przekazana = value; }
    }
}
