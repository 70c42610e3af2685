/*
 * Builds and parses XML through static helpers and a set of XmlSerializer-mapped data types.
 * XmlCreator turns lists of strings into small fixed-shape fragments with LINQ to XML,
 * upper-casing each value. XmlDataDeserializer and XmlDataSerializer convert between XML strings
 * and objects through XmlSerializer. The deserializer can read through a reader that reports every
 * namespace as empty, and the serializer can bind the epu prefix. The classes in
 * XmlHelper.XmlBasedDataTypes carry the attributes that fix element names, attributes, namespaces
 * and nesting for that mapping.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using XmlHelper.XmlBasedDataTypes;

namespace XmlHelper
{
    /// <summary>
    /// Every method follows one pattern: one root element, then one child per input string in input
    /// order. Values are upper-cased with culture-sensitive ToUpper, and the tree is returned
    /// through XElement.ToString, which indents and writes no XML declaration. LINQ to XML escapes
    /// characters such as &amp; and &lt; in the values.
    /// </summary>
    public static class XmlCreator
    {
        /// <summary>
        /// Example: for ["ab", null] the result is a PH_WYKONAWCZYCH root holding
        /// &lt;PH_KOD_TYTULU&gt;AB&lt;/PH_KOD_TYTULU&gt; and
        /// &lt;PH_KOD_TYTULU&gt;&lt;/PH_KOD_TYTULU&gt;. An empty list gives a self-closing root. A
        /// null list fails in the foreach and surfaces as the wrapping Exception, with the original
        /// error as its inner exception.
        /// </summary>
        public static string CreateKodyTytulowWykonawczychXmlStructure(IEnumerable<string> listaKodowTytulow)
        {
            try
            {
                var phNodeKodyTytulow = new XElement("PH_WYKONAWCZYCH");

                foreach (var kodTytulu in listaKodowTytulow)
                {
                    var phNodeKodTytulu = new XElement("PH_KOD_TYTULU")
                    {
                        Value = kodTytulu?.ToUpper() ?? string.Empty
                    };

                    phNodeKodyTytulow.Add(phNodeKodTytulu);
                }

                return phNodeKodyTytulow.ToString();
            }
            catch (Exception e)
            {
                throw new Exception("Nie mozna utworzyc xmla dla przesłanych kodów tytułów wykonawczych", e);
            }
        }

        /// <summary>
        /// Produces WN_WNIOSKI_IDENTIFIERS with one WN_NR_WNIOSKU child per identifier; for ["a1",
        /// "b2"] that is two children holding A1 and B2.
        /// </summary>
        public static string CreateIdWnioskowXmlStructure(IEnumerable<string> listaIdWnioskowEgz)
        {
            try
            {
                var wnClause = new XElement("WN_WNIOSKI_IDENTIFIERS");

                foreach (var idWniosku in listaIdWnioskowEgz)
                {
                    var wnNode = new XElement("WN_NR_WNIOSKU")
                    {
                        Value = idWniosku.ToUpper()
                    };

                    wnClause.Add(wnNode);
                }

                return wnClause.ToString();
            }
            catch (Exception)
            {
                throw new Exception("Nie mozna utworzyc xmla dla przesłanych Id wniosków egzekucyjnych");
            }
        }

        /// <summary>
        /// Each input becomes a PH_TYTUL group of three children in fixed order: the upper-cased
        /// code (empty for a null item), PH_RODZAJ_TYTULU set to the constant E, and an empty
        /// PH_NR_PISMA_SUKCESJI.
        /// </summary>
        public static string CreateDaneTytulowXmlStructure(IEnumerable<string> listaTytulow)
        {
            try
            {
                var phTytuly = new XElement("PH_TYTULY");

                foreach (var tytul in listaTytulow)
                {
                    var phTytul = new XElement("PH_TYTUL");

                    var phKodTytulu = new XElement("PH_KOD_TYTULU");
                    phKodTytulu.Value = tytul?.ToUpper() ?? string.Empty;
                    phTytul.Add(phKodTytulu);

                    var phRodzajTytulu = new XElement("PH_RODZAJ_TYTULU");
                    phRodzajTytulu.Value = "E";
                    phTytul.Add(phRodzajTytulu);

                    var phSukcesji = new XElement("PH_NR_PISMA_SUKCESJI");
                    // Assigning string.Empty to Value gives the element text content. It is
                    // therefore written as an open and close tag pair, not in the self-closing
                    // form an element without content would get.
                    phSukcesji.Value = string.Empty;
                    phTytul.Add(phSukcesji);

                    phTytuly.Add(phTytul);
                }

                return phTytuly.ToString();
            }
            catch (Exception)
            {
                throw new Exception("Nie mozna utworzyc xmla dla przesłanych tytułów wykonawczych");
            }
        }

        /// <summary>
        /// Built like CreateDaneTytulowXmlStructure, but under PH_CZYNNOSCI_EPU with
        /// PH_CZYNNOSC_EPU groups. The upper-cased item goes into PH_NR_PODPISANEJ_ADNOTACJI and
        /// PH_RODZAJ_CZYNNOSCI is always 1. The locals phKodTytulu and phRodzajTytulu hold these
        /// two elements.
        /// </summary>
        public static string CreateCzynnosciEPUStructure(IEnumerable<string> listaPodpisanychAdnotacji)
        {
            try
            {
                var phCzynnosci = new XElement("PH_CZYNNOSCI_EPU");

                foreach (var podpisanaAdnotacja in listaPodpisanychAdnotacji)
                {
                    var phCzynnosc = new XElement("PH_CZYNNOSC_EPU");

                    var phKodTytulu = new XElement("PH_NR_PODPISANEJ_ADNOTACJI");
                    phKodTytulu.Value = podpisanaAdnotacja?.ToUpper() ?? string.Empty;
                    phCzynnosc.Add(phKodTytulu);

                    var phRodzajTytulu = new XElement("PH_RODZAJ_CZYNNOSCI");
                    phRodzajTytulu.Value = "1";
                    phCzynnosc.Add(phRodzajTytulu);

                    var phSukcesji = new XElement("PH_NR_PISMA_SUKCESJI");
                    phSukcesji.Value = string.Empty;
                    phCzynnosc.Add(phSukcesji);

                    phCzynnosci.Add(phCzynnosc);
                }

                return phCzynnosci.ToString();
            }
            catch (Exception)
            {
                throw new Exception("Nie mozna utworzyc xmla dla przesłanych podpisanych adnotacji");
            }
        }
    }

    public static class XmlDataDeserializer
    {
        /// <summary>
        /// Parses s into a T with XmlSerializer. When ommitNamespace is true, the input namespaces
        /// play no part in element matching, so only mappings that expect no namespace will match.
        /// The serializer is created before the try, so a type XmlSerializer cannot map throws
        /// unwrapped. Malformed XML, a root that doesn't match T, or a failed cast is rethrown as
        /// Exception with the cause as inner exception.
        /// </summary>
        public static T DeserializeXmlStringToObject<T>(string s, bool ommitNamespace = false) where T : class
        {
            var serializer = new XmlSerializer(typeof(T));

            try
            {
                using (var reader = new StringReader(s))
                using (var sampleReader = new NamespaceIgnorantXmlTextReader(reader, ommitNamespace))
                {
                    T result = (T) serializer.Deserialize(sampleReader);

                    // Either path hands back the deserialized value or null, so callers must be
                    // ready for a null return.
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                throw new Exception("Nie udało się zdeserializować xml", e);
            }
        }
    }

    /// <summary>
    /// XmlTextReader subclass whose only change is the NamespaceURI it reports. The flag is fixed
    /// at construction and holds for the reader's whole life.
    /// </summary>
    internal class NamespaceIgnorantXmlTextReader : XmlTextReader
    {
        public NamespaceIgnorantXmlTextReader(System.IO.TextReader reader, bool ommitNamespace = false) : base(reader)
        {
            _ommitNamespace = ommitNamespace;
        }

        private bool _ommitNamespace = false;

        /// <summary>
        /// With the flag set, every node, including xmlns declaration attributes, reports an empty
        /// namespace, so XmlSerializer compares local names against unqualified mappings. With the
        /// flag clear, the base reader's value passes through.
        /// </summary>
        public override string NamespaceURI
        {
            get
            {
                if (_ommitNamespace) return string.Empty;

                return base.NamespaceURI;
            }
        }
    }

    public static class XmlDataSerializer
    {
        /// <summary>
        /// Serializes o to an indented XML string. The serializer is built from o.GetType(), so a
        /// derived instance is written with its own runtime type's mapping rather than T's. The
        /// declaration is left out by default; when requested, it names utf-8 because of
        /// Utf8StringWriter.
        /// </summary>
        public static string SerializeObjectToXmlString<T>(T o, bool omitXmlDeclaration = true, bool omitNamespace = true) where T : class
        {
            var serializer = new XmlSerializer(o.GetType());

            try
            {
                var xws = new XmlWriterSettings()
                {
                    Indent = true,
                    OmitXmlDeclaration = omitXmlDeclaration
                };

                using (var ms = new Utf8StringWriter())
                using (var xw = XmlWriter.Create(ms, xws))
                {
                    // Without a namespace map the serializer picks its own prefixes. Otherwise the
                    // prefix epu is bound to the namespace URI declared by the XmlBasedDataTypes
                    // classes, so elements in that namespace come out with epu: names.
                    if (omitNamespace)
                    {
                        serializer.Serialize(xw, o);
                    }
                    else
                    {
                        var xsn = new XmlSerializerNamespaces();
                        xsn.Add("epu", "http://www.e-sad.gov.pl/epu");

                        serializer.Serialize(xw, o, xsn);
                    }

                    var xmlString = ms.ToString();
                    // An empty result maps to null, so callers get either non-empty XML or null.
                    if (!string.IsNullOrEmpty(xmlString))
                    {
                        return xmlString;
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// StringWriter reports UTF-16 by default, and XmlWriter puts that encoding into the
        /// declaration. Overriding Encoding makes the declaration say utf-8, while the result is
        /// still an ordinary .NET string.
        /// </summary>
        private class Utf8StringWriter : System.IO.StringWriter
        {
            public override Encoding Encoding
            {
                get
                {
                    return Encoding.UTF8;
                }
            }
        }
    }
}

namespace XmlHelper.XmlBasedDataTypes
{
    /// <summary>
    /// Holds a single element, ala, of typRodzajCzynnosci in the fixed namespace. Serializable,
    /// DebuggerStepThrough and DesignerCategory on these classes do not change XmlSerializer
    /// output; DebuggerStepThrough only makes the debugger step over the accessors.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-sad.gov.pl/epu")]
    public class Types
    {
        private typRodzajCzynnosci alaField;

        public typRodzajCzynnosci ala
        {
            get
            {
                return this.alaField;
            }
            set
            {
                this.alaField = value;
            }
        }
    }


    /// <summary>
    /// Nazwa becomes a child element and ID an attribute of the same element. ID is a ulong, so it
    /// is always written, as 0 when never set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.e-sad.gov.pl/epu")]
    public class typKomornikWniosek
    {
        private string nazwaField;

        private ulong idField;

        public string Nazwa
        {
            get
            {
                return this.nazwaField;
            }
            set
            {
                this.nazwaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    /// <summary>
    /// All five values are written as child elements in declaration order. DataKlauzuli is a
    /// string, so any date it holds is copied as-is with no format checking. The two ulong IDs are
    /// always present, 0 by default.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.e-sad.gov.pl/epu")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class typKlauzula
    {
        private ulong iDNakazuField;

        private ulong iDKlauzuliField;

        private string sygnaturaField;

        private string dataKlauzuliField;

        private string kodKlauzuliField;

        public ulong IDNakazu
        {
            get
            {
                return this.iDNakazuField;
            }
            set
            {
                this.iDNakazuField = value;
            }
        }

        public ulong IDKlauzuli
        {
            get
            {
                return this.iDKlauzuliField;
            }
            set
            {
                this.iDKlauzuliField = value;
            }
        }

        public string Sygnatura
        {
            get
            {
                return this.sygnaturaField;
            }
            set
            {
                this.sygnaturaField = value;
            }
        }

        public string DataKlauzuli
        {
            get
            {
                return this.dataKlauzuliField;
            }
            set
            {
                this.dataKlauzuliField = value;
            }
        }

        public string KodKlauzuli
        {
            get
            {
                return this.kodKlauzuliField;
            }
            set
            {
                this.kodKlauzuliField = value;
            }
        }
    }

    /// <summary>
    /// Carries no XmlType attribute, so it declares no namespace of its own.
    /// CzynnosciEgzekucyjneEPU embeds it as repeated CzynnoscEPU elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CzynnoscEPU
    {
        private typKlauzula klauzulaField;

        private typKomornikWniosek komornikField;

        private string sygnaturaKomField;

        /// <summary>
        /// Both DateTime values are written in XmlSerializer's xs:dateTime text form and default to
        /// DateTime.MinValue when unset. Kwota, a decimal, is likewise always written, as 0 by
        /// default.
        /// </summary>
        private System.DateTime dataCzynnosciField;

        private System.DateTime dataOdnotowaniaField;

        private decimal kwotaField;

        private typRodzajCzynnosci rodzajField;

        private string opisField;

        public typKlauzula Klauzula
        {
            get
            {
                return this.klauzulaField;
            }
            set
            {
                this.klauzulaField = value;
            }
        }

        public typKomornikWniosek Komornik
        {
            get
            {
                return this.komornikField;
            }
            set
            {
                this.komornikField = value;
            }
        }

        public string SygnaturaKom
        {
            get
            {
                return this.sygnaturaKomField;
            }
            set
            {
                this.sygnaturaKomField = value;
            }
        }

        public System.DateTime DataCzynnosci
        {
            get
            {
                return this.dataCzynnosciField;
            }
            set
            {
                this.dataCzynnosciField = value;
            }
        }

        public System.DateTime DataOdnotowania
        {
            get
            {
                return this.dataOdnotowaniaField;
            }
            set
            {
                this.dataOdnotowaniaField = value;
            }
        }

        public decimal Kwota
        {
            get
            {
                return this.kwotaField;
            }
            set
            {
                this.kwotaField = value;
            }
        }

        public typRodzajCzynnosci Rodzaj
        {
            get
            {
                return this.rodzajField;
            }
            set
            {
                this.rodzajField = value;
            }
        }

        /// <summary>
        /// IsNullable makes a null Opis appear as an element marked xsi:nil="true" instead of being
        /// left out. The other null string members are simply omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Opis
        {
            get
            {
                return this.opisField;
            }
            set
            {
                this.opisField = value;
            }
        }
    }

    /// <summary>
    /// Each array item becomes its own CzynnoscEPU element directly under this one, with no
    /// wrapper, and OznaczeniePaczki is an attribute. A null array writes no items, and input
    /// without CzynnoscEPU elements leaves the array null rather than empty.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-sad.gov.pl/epu")]
    public class CzynnosciEgzekucyjneEPU
    {
        private CzynnoscEPU[] czynnoscEPUField;

        private string oznaczeniePaczkiField;

        [System.Xml.Serialization.XmlElementAttribute("CzynnoscEPU")]
        public CzynnoscEPU[] CzynnoscEPU
        {
            get
            {
                return this.czynnoscEPUField;
            }
            set
            {
                this.czynnoscEPUField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OznaczeniePaczki
        {
            get
            {
                return this.oznaczeniePaczkiField;
            }
            set
            {
                this.oznaczeniePaczkiField = value;
            }
        }
    }

    /// <summary>
    /// Form = Unqualified keeps Imie, Nazwisko and Oznaczenie in no namespace even under a
    /// namespaced parent. Adres has no Form setting and takes the default form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OsobaFizyczna
    {
        private string imieField;

        private string nazwiskoField;

        private OsobaFizycznaOznaczenie[] oznaczenieField;

        private Adres[] adresField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Imie
        {
            get
            {
                return this.imieField;
            }
            set
            {
                this.imieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazwisko
        {
            get
            {
                return this.nazwiskoField;
            }
            set
            {
                this.nazwiskoField = value;
            }
        }

        /// <summary>
        /// Flattened array: each entry is a repeated Oznaczenie element directly inside
        /// OsobaFizyczna; Adres below works the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Oznaczenie", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OsobaFizycznaOznaczenie[] Oznaczenie
        {
            get
            {
                return this.oznaczenieField;
            }
            set
            {
                this.oznaczenieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Adres")]
        public Adres[] Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }
    }

    /// <summary>
    /// Pesel and Informacje are unqualified string elements, each left out when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OsobaFizycznaOznaczenie
    {
        private string peselField;

        private string informacjeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pesel
        {
            get
            {
                return this.peselField;
            }
            set
            {
                this.peselField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Informacje
        {
            get
            {
                return this.informacjeField;
            }
            set
            {
                this.informacjeField = value;
            }
        }
    }

    /// <summary>
    /// Address parts are plain strings written as unqualified child elements in declaration order.
    /// Null parts are omitted, and none are validated or formatted.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Adres
    {
        private string ulicaField;

        private string nrDomuField;

        private string nrMieszkaniaField;

        private string miejscowoscField;

        private string kodPocztowyField;

        private string pocztaField;

        private string krajField;

        private string wojewodztwoField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NrDomu
        {
            get
            {
                return this.nrDomuField;
            }
            set
            {
                this.nrDomuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NrMieszkania
        {
            get
            {
                return this.nrMieszkaniaField;
            }
            set
            {
                this.nrMieszkaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Poczta
        {
            get
            {
                return this.pocztaField;
            }
            set
            {
                this.pocztaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Kraj
        {
            get
            {
                return this.krajField;
            }
            set
            {
                this.krajField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }
    }
}
