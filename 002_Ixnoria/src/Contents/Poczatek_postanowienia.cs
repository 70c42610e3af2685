/*
 * Holds text values for one block of serialized content, each mapped through
 * System.Xml.Serialization to its own lowercase XML element. The properties have no logic, so
 * XmlSerializer alone moves the data: it assigns each property from the element whose name matches
 * its ElementName, and writes the non-null ones in declaration order. Several names differ only in
 * their ending, such as Tytulu and Tytulow. Each is a separate element, and the class does not
 * choose between them, so the code consuming it decides which one to use.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents {
    /// <summary>
    /// As a target for XmlSerializer, this type must stay public and keep a parameterless
    /// constructor, which is the implicit default one here.
    /// </summary>
    public class Poczatek_postanowienia {
        /// <summary>
        /// Fields stay null until set. An element missing from the input leaves its field null, and
        /// a null field produces no element on output, so an absent value survives a round trip as
        /// null.
        /// </summary>
        private string _oryginal;
        private string _kopia;
        private string _oryginal_kopia;
        private string _poczatekPostanowieniaSprawaEgzekucyjna;
        private string _dluznikowi;
        private string _dluznikom;
        private string _naRzeczWierzyciela;
        private string _wierzyciela;
        private string _wierzycieli;
        private string _naPodstawieTytuluWykonawczego;
        private string _tytulu;
        private string _tytulow;
        private string _postanowieniaSprawaOZabezpieczenie;
        private string _zobowiazanemu;
        private string _zobowiazanym;
        private string _naRzeczUprawnionego;
        private string _uprawnionego;
        private string _uprawnionych;
        private string _naPodstawieTytuluZabezpieczajacego;
        private string _tytuluZabezpieczajacego;
        private string _tytulowZabezpieczajacych;

        [XmlElement(ElementName = "oryginal")]
        public string Oryginal {
            get => _oryginal;
            set =>
                _oryginal = value;
        }

        [XmlElement(ElementName = "kopia")]
        public string Kopia {
            get => _kopia;
            set =>
                _kopia = value;
        }

        /// <summary>
        /// "oryginal_kopia" is its own element, independent of Oryginal and Kopia. Setting any one
        /// of the three does not change the other two.
        /// </summary>
        [XmlElement(ElementName = "oryginal_kopia")]
        public string Oryginal_kopia {
            get => _oryginal_kopia;
            set => _oryginal_kopia = value;
        }

        /// <summary>
        /// Element names are matched case-sensitively. An element spelled
        /// "Poczatek_postanowienia_sprawa_egzekucyjna" would not fill this property. By default
        /// XmlSerializer skips it as an unknown element instead of failing.
        /// </summary>
        [XmlElement(ElementName = "poczatek_postanowienia_sprawa_egzekucyjna")]
        public string Poczatek_postanowienia_sprawa_egzekucyjna {
            get => _poczatekPostanowieniaSprawaEgzekucyjna;
            set => _poczatekPostanowieniaSprawaEgzekucyjna = value;
        }

        [XmlElement(ElementName = "dluznikowi")]
        public string Dluznikowi {
            get => _dluznikowi;
            set => _dluznikowi = value;
        }

        [XmlElement(ElementName = "dluznikom")]
        public string Dluznikom {
            get => _dluznikom;
            set => _dluznikom = value;
        }

        [XmlElement(ElementName = "na_rzecz_wierzyciela")]
        public string Na_rzecz_wierzyciela {
            get => _naRzeczWierzyciela;
            set => _naRzeczWierzyciela = value;
        }

        [XmlElement(ElementName = "wierzyciela")]
        public string Wierzyciela {
            get => _wierzyciela;
            set => _wierzyciela = value;
        }

        [XmlElement(ElementName = "wierzycieli")]
        public string Wierzycieli {
            get => _wierzycieli;
            set => _wierzycieli = value;
        }

        [XmlElement(ElementName = "na_podstawie_tytulu_wykonawczego")]
        public string Na_podstawie_tytulu_wykonawczego {
            get => _naPodstawieTytuluWykonawczego;
            set => _naPodstawieTytuluWykonawczego = value;
        }

        [XmlElement(ElementName = "tytulu")]
        public string Tytulu {
            get => _tytulu;
            set => _tytulu = value;
        }

        [XmlElement(ElementName = "tytulow")]
        public string Tytulow {
            get => _tytulow;
            set => _tytulow = value;
        }

        /// <summary>
        /// The backing field's name drops the "poczatek" part of the element name. Only ElementName
        /// matters for the XML, so the field can be renamed without affecting stored documents.
        /// </summary>
        [XmlElement(ElementName = "poczatek_postanowienia_sprawa_o_zabezpieczenie")]
        public string Poczatek_postanowienia_sprawa_o_zabezpieczenie {
            get => _postanowieniaSprawaOZabezpieczenie;
            set => _postanowieniaSprawaOZabezpieczenie = value;
        }

        [XmlElement(ElementName = "zobowiazanemu")]
        public string Zobowiazanemu {
            get => _zobowiazanemu;
            set => _zobowiazanemu = value;
        }

        [XmlElement(ElementName = "zobowiazanym")]
        public string Zobowiazanym {
            get => _zobowiazanym;
            set => _zobowiazanym = value;
        }

        [XmlElement(ElementName = "na_rzecz_uprawnionego")]
        public string Na_rzecz_uprawnionego {
            get => _naRzeczUprawnionego;
            set => _naRzeczUprawnionego = value;
        }

        [XmlElement(ElementName = "uprawnionego")]
        public string Uprawnionego {
            get => _uprawnionego;
            set => _uprawnionego = value;
        }

        [XmlElement(ElementName = "uprawnionych")]
        public string Uprawnionych {
            get => _uprawnionych;
            set => _uprawnionych = value;
        }

        /// <summary>
        /// The attribute names only the element. It sets no namespace or IsNullable, so null here
        /// means omission rather than an element marked nil.
        /// </summary>
        [XmlElement(ElementName = "na_podstawie_tytulu_zabezpieczajacego")]
        public string Na_podstawie_tytulu_zabezpieczajacego {
            get => _naPodstawieTytuluZabezpieczajacego;
            set => _naPodstawieTytuluZabezpieczajacego = value;
        }

        [XmlElement(ElementName = "tytulu_zabezpieczajacego")]
        public string Tytulu_zabezpieczajacego {
            get => _tytuluZabezpieczajacego;
            set => _tytuluZabezpieczajacego = value;
        }

        /// <summary>
        /// This is the last property declared, so its element is written last. Properties added
        /// after it would have their elements appended after this one.
        /// </summary>
        [XmlElement(ElementName = "tytulow_zabezpieczajacych")]
        public string Tytulow_zabezpieczajacych {
            get => _tytulowZabezpieczajacych;
            set => _tytulowZabezpieczajacych = value;
        }
    }
}
