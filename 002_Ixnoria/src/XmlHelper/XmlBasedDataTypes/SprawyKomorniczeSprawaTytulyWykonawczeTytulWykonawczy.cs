/*
 * Models one TytulWykonawczy entry as eight unqualified text elements. Four names end in Tytulu
 * and four in Klauzuli. None is parsed, so identifiers keep leading zeros and dates keep the
 * document's format.
 */
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;



namespace XmlHelper.XmlBasedDataTypes
{
    [System.SerializableAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SprawyKomorniczeSprawaTytulyWykonawczeTytulWykonawczy {
        
        private string dataTytuluField;
        
        private string nazwaTytuluField;
        
        private string sygnaturaTytuluField;
        
        private string dataKlauzuliField;
        
        private string iDTytuluField;
        
        private string iDKlauzuliField;
        
        private string sygnaturaKlauzuliField;
        
        private string kodKlauzuliField;
        
        /// <summary>
        /// Declaration order sets output order: DataTytulu, NazwaTytulu, SygnaturaTytulu,
        /// DataKlauzuli, IDTytulu, IDKlauzuli, SygnaturaKlauzuli, KodKlauzuli. Reordering these
        /// properties reorders the written XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataTytulu {
            get {
                return this.dataTytuluField;
            }
            set {
                this.dataTytuluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaTytulu {
            get {
                return this.nazwaTytuluField;
            }
            set {
                this.nazwaTytuluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SygnaturaTytulu {
            get {
                return this.sygnaturaTytuluField;
            }
            set {
                this.sygnaturaTytuluField = value;
            }
        }
        
        /// <summary>
        /// The reader accepts these elements in any order, but the writer always places
        /// DataKlauzuli between SygnaturaTytulu and IDTytulu.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataKlauzuli {
            get {
                return this.dataKlauzuliField;
            }
            set {
                this.dataKlauzuliField = value;
            }
        }
        
        /// <summary>
        /// The element name IDTytulu comes from the property; the lowercase-i backing field name
        /// has no effect on the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IDTytulu {
            get {
                return this.iDTytuluField;
            }
            set {
                this.iDTytuluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IDKlauzuli {
            get {
                return this.iDKlauzuliField;
            }
            set {
                this.iDKlauzuliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SygnaturaKlauzuli {
            get {
                return this.sygnaturaKlauzuliField;
            }
            set {
                this.sygnaturaKlauzuliField = value;
            }
        }
        
        /// <summary>
        /// Any code value is accepted as text, with no lookup or range check on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KodKlauzuli {
            get {
                return this.kodKlauzuliField;
            }
            set {
                this.kodKlauzuliField = value;
            }
        }
    }
}
